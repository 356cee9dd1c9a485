/// <summary>
/// Decodes the literal/length and distance codes of one block into the window of InflateBlocks.
/// Like InflateBlocks it is a resumable state machine: when input or window space runs out it
/// saves its position and returns through InflateBlocks, and the next Process call goes on from
/// there.
/// </summary>
internal sealed class InflateCodes {
    private const int Start = 0;
    private const int Length = 1;
    private const int LengthExtra = 2;
    private const int Distance = 3;
    private const int DistanceExtra = 4;
    private const int Copy = 5;
    private const int Literal = 6;
    private const int Wash = 7;
    private const int End = 8;
    private const int BadCode = 9;
    private int mode;
    /// <summary>
    /// The table being read, the entry its lookup starts from and the bits that lookup takes; a
    /// sub-table link moves all three.
    /// </summary>
    private int[] tree;
    private int treeIndex;
    private int need;
    private int literal;
    private int extraBits;
    private int copyLength;
    private int distance;
    private int literalBits;
    private int distanceBits;
    private int[] literalTable;
    private int literalStart;
    private int[] distanceTable;
    private int distanceStart;
    internal void Init(int literalBits, int distanceBits, int[] literalTable, int literalStart, int[] distanceTable, int distanceStart) {
        this.mode = Start;
        this.literalBits = literalBits;
        this.distanceBits = distanceBits;
        this.literalTable = literalTable;
        this.literalStart = literalStart;
        this.distanceTable = distanceTable;
        this.distanceStart = distanceStart;
    }
    /// <summary>
    /// Returns 1 at the end of the block, -3 with the stream's Message set on an invalid code, and
    /// otherwise what InflateBlocks.Flush makes of result when input or window space runs out.
    /// </summary>
    internal int Process(InflateBlocks blocks, int result) {
        ZStream stream = blocks.Stream;
        int inputIndex = stream.NextInIndex;
        int available = stream.AvailableIn;
        int bitBuffer = blocks.BitBuffer;
        int bitCount = blocks.BitCount;
        int outputIndex = blocks.WritePosition;
        int outputSpace = blocks.GetWriteSpace(outputIndex);
        // Gathers bits least significant first until count are buffered; false when input runs out.
        bool NeedBits(int count) {
            while (bitCount < count) {
                if (available == 0) {
                    return false;
                }
                result = 0;
                available--;
                bitBuffer |= (stream.NextIn[inputIndex++] & 255) << bitCount;
                bitCount += 8;
            }
            return true;
        }
        // Makes room for one byte in the window, wrapping to its start and flushing to the caller's
        // output as InflateBlocks does for stored data; false when no room can be had.
        bool NeedOutput() {
            if (outputSpace == 0) {
                Wrap();
                if (outputSpace == 0) {
                    blocks.WritePosition = outputIndex;
                    result = blocks.Flush(result);
                    outputIndex = blocks.WritePosition;
                    outputSpace = blocks.GetWriteSpace(outputIndex);
                    Wrap();
                    if (outputSpace == 0) {
                        return false;
                    }
                }
            }
            result = 0;
            return true;
        }
        // When the writer sits at the window end and the reader has moved off 0, writing wraps to
        // the start.
        void Wrap() {
            if (outputIndex == blocks.WindowSize && blocks.ReadPosition != 0) {
                outputIndex = 0;
                outputSpace = blocks.GetWriteSpace(outputIndex);
            }
        }
        while (true) {
            switch (this.mode) {
            case Start:
                this.tree = this.literalTable;
                this.treeIndex = this.literalStart;
                this.need = this.literalBits;
                this.mode = Length;
                break;
            case Length:
            case Distance: {
                // A byte more is taken only while the entry found needs more bits than are buffered,
                // so the last code of a stream decodes without input past its end. An entry whose
                // code fits is the same whatever the bits above it are.
                int entry = (this.treeIndex + (bitBuffer & BitMasks.InflateMask[this.need])) * 3;
                while (this.tree[entry + 1] > bitCount) {
                    if (!NeedBits(bitCount + 1)) {
                        return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    entry = (this.treeIndex + (bitBuffer & BitMasks.InflateMask[this.need])) * 3;
                }
                bitBuffer >>= this.tree[entry + 1];
                bitCount -= this.tree[entry + 1];
                int operation = this.tree[entry];
                // Distance tables hold no literal and no end of block, so the first and fourth
                // tests only ever match in Length.
                if (operation == 0) {
                    this.literal = this.tree[entry + 2];
                    this.mode = Literal;
                }
                else if ((operation & 16) != 0) {
                    this.extraBits = operation & 15;
                    if (this.mode == Length) {
                        this.copyLength = this.tree[entry + 2];
                        this.mode = LengthExtra;
                    }
                    else {
                        this.distance = this.tree[entry + 2];
                        this.mode = DistanceExtra;
                    }
                }
                else if ((operation & 64) == 0) {
                    this.need = operation;
                    this.treeIndex = entry / 3 + this.tree[entry + 2];
                }
                else if ((operation & 32) != 0) {
                    this.mode = Wash;
                }
                else {
                    stream.Message = (this.mode == Length) ? "invalid literal/length code" : "invalid distance code";
                    this.mode = BadCode;
                }
                break;
            }
            case LengthExtra:
                if (!NeedBits(this.extraBits)) {
                    return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.copyLength += bitBuffer & BitMasks.InflateMask[this.extraBits];
                bitBuffer >>= this.extraBits;
                bitCount -= this.extraBits;
                this.tree = this.distanceTable;
                this.treeIndex = this.distanceStart;
                this.need = this.distanceBits;
                this.mode = Distance;
                break;
            case DistanceExtra:
                if (!NeedBits(this.extraBits)) {
                    return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.distance += bitBuffer & BitMasks.InflateMask[this.extraBits];
                bitBuffer >>= this.extraBits;
                bitCount -= this.extraBits;
                this.mode = Copy;
                break;
            case Copy: {
                // The window is a ring, so a distance back past its start continues from its end.
                int from = outputIndex - this.distance;
                while (from < 0) {
                    from += blocks.WindowSize;
                }
                while (this.copyLength != 0) {
                    if (!NeedOutput()) {
                        return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    blocks.Window[outputIndex++] = blocks.Window[from++];
                    outputSpace--;
                    if (from == blocks.WindowSize) {
                        from = 0;
                    }
                    this.copyLength--;
                }
                this.mode = Start;
                break;
            }
            case Literal:
                if (!NeedOutput()) {
                    return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                blocks.Window[outputIndex++] = (byte)this.literal;
                outputSpace--;
                this.mode = Start;
                break;
            case Wash:
                // The block is reported done only once its bytes have left the window.
                blocks.WritePosition = outputIndex;
                result = blocks.Flush(result);
                outputIndex = blocks.WritePosition;
                if (blocks.ReadPosition != blocks.WritePosition) {
                    return blocks.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.mode = End;
                break;
            case End:
                return blocks.Suspend(1, bitBuffer, bitCount, available, inputIndex, outputIndex);
            default:
                // BadCode: the stream stays bad.
                return blocks.Suspend(-3, bitBuffer, bitCount, available, inputIndex, outputIndex);
            }
        }
    }
}
