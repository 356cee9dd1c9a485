/// <summary>
/// Holds a single binary exchange value as the whole payload of the message tagged 32. Reading,
/// writing, buffer export and wire length (a 4-byte prefix plus the bytes) all use that one field.
/// </summary>
[SshMessageAttribute("SSH_MSG_KEX_DH_GEX_INIT", 32)]
internal sealed class DhGexInitMessage : SshMessage, ISshPacket {
    private byte[] exchangeValue;
    public SshBuffer ToBuffer() {
        return BufferHelpers.FromBytes(this.exchangeValue);
    }
    protected override int WireLength() {
        return base.WireLength() + 4 + this.exchangeValue.Length;
    }
    protected override void ReadPayload() {
        this.exchangeValue = this.ReadBinary();
    }
    protected override void WritePayload() {
        this.WriteBinary(this.exchangeValue);
    }
}
