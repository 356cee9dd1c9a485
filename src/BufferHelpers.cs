/// <summary>
/// Wraps a byte array in a new SshBuffer.
/// </summary>
internal static class BufferHelpers {
    public static SshBuffer FromBytes(byte[] data) {
        return new SshBuffer(data);
    }
}
