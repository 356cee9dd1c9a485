/// <summary>
/// The state of a stream being inflated: the input and output buffers with their positions and
/// counts, the running totals, the checksum and the last error message.
/// </summary>
internal sealed class ZStream {
    internal byte[] NextIn;
    internal int NextInIndex;
    internal int AvailableIn;
    internal long TotalIn;
    internal byte[] NextOut;
    internal int NextOutIndex;
    internal int AvailableOut;
    internal long TotalOut;
    internal uint Adler;
    internal string Message;
}
