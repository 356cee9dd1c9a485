/// <summary>
/// Holds the bytes of an SSH packet's content.
/// </summary>
internal sealed class SshBuffer {
    private readonly byte[] data;
    public SshBuffer(byte[] data) {
        this.data = data;
    }
}
