using System;
/// <summary>
/// The base of SSH messages in their wire format (RFC 4251, 4253): the message number byte, then
/// the payload. Load and GetBytes run the subclass's ReadPayload and WritePayload over those bytes.
/// </summary>
internal abstract class SshMessage {
    private byte[] data;
    private int position;
    /// <summary>
    /// The 1 counts the message number byte; subclasses add their payload's length.
    /// </summary>
    protected virtual int WireLength() {
        return 1;
    }
    protected abstract void ReadPayload();
    protected abstract void WritePayload();
    /// <summary>
    /// Skips the message number byte and reads the payload that follows it.
    /// </summary>
    public void Load(byte[] bytes) {
        this.data = bytes;
        this.position = 1;
        this.ReadPayload();
    }
    /// <summary>
    /// Gives the number from the class's SshMessageAttribute, then the payload.
    /// </summary>
    public byte[] GetBytes() {
        SshMessageAttribute attribute = (SshMessageAttribute)Attribute.GetCustomAttribute(this.GetType(), typeof(SshMessageAttribute));
        this.data = new byte[this.WireLength()];
        this.data[0] = attribute.GetNumber();
        this.position = 1;
        this.WritePayload();
        return this.data;
    }
    /// <summary>
    /// A uint32 length, most significant byte first, then that many bytes.
    /// </summary>
    protected byte[] ReadBinary() {
        int length = this.data[this.position] << 24 | this.data[this.position + 1] << 16 | this.data[this.position + 2] << 8 | this.data[this.position + 3];
        byte[] value = new byte[length];
        Array.Copy(this.data, this.position + 4, value, 0, length);
        this.position += 4 + length;
        return value;
    }
    protected void WriteBinary(byte[] value) {
        this.data[this.position] = (byte)(value.Length >> 24);
        this.data[this.position + 1] = (byte)(value.Length >> 16);
        this.data[this.position + 2] = (byte)(value.Length >> 8);
        this.data[this.position + 3] = (byte)value.Length;
        Array.Copy(value, 0, this.data, this.position + 4, value.Length);
        this.position += 4 + value.Length;
    }
}
