/*
 * Decodes the block layer of a deflate stream as a resumable state machine. Inflate reads each
 * three-bit block header, then copies a stored block, builds fixed or dynamic Huffman tables, or
 * hands compressed data to InflateCodes. Input bits are gathered into local copies of the bit
 * buffer, and whenever input or window room runs out, Suspend writes those locals back to the
 * fields and the stream so the next call resumes in the same mode. Decoded bytes sit in the
 * circular Window between ReadPosition and WritePosition until Flush copies them to the stream
 * output, updating Adler-32 when a checker is set.
 */
using System;
internal sealed partial class InflateBlocks {
    /// <summary>
    /// Order in which deflate lists the up to 19 code-length code lengths; BitTree stores each
    /// three-bit value at the index taken from here.
    /// </summary>
    internal static readonly int[] CodeLengthOrder = new int[]{16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15};
    private InflateMode mode;
    /// <summary>
    /// Bytes of the current stored block still to copy, kept in a field so an interrupted copy can
    /// resume on the next call.
    /// </summary>
    internal int PendingCount;
    /// <summary>
    /// The 14 dynamic header bits: bits 0-4 plus 257 give the literal/length count, bits 5-9 plus 1
    /// the distance count, and bits 10-13 plus 4 the code-length count.
    /// </summary>
    internal int TableHeader;
    /// <summary>
    /// Progress through BitTree or DistanceTree, kept in a field so either loop can continue after
    /// Suspend.
    /// </summary>
    internal int TableIndex;
    internal int[] CodeLengths;
    /// <summary>
    /// One-element arrays that act as out parameters for the tree builder: the root lookup width
    /// and the table's start in CodeTable.
    /// </summary>
    internal int[] MaxBitLength = new int[1];
    internal int[] TableOffset = new int[1];
    internal InflateCodes Codes = new InflateCodes();
    /// <summary>
    /// Set to 1 by the header's final-block bit; after that block ends, the mode goes to Dry
    /// instead of Type.
    /// </summary>
    internal int LastBlock;
    internal ZStream Stream;
    /// <summary>
    /// Bits already read from input but not yet consumed, oldest at bit 0; BitCount tells how many
    /// low bits of BitBuffer are valid.
    /// </summary>
    internal int BitCount;
    internal int BitBuffer;
    /// <summary>
    /// Shared storage for the code-length tree and the dynamic trees, three ints per entry.
    /// </summary>
    internal int[] CodeTable;
    internal byte[] Window;
    internal int WindowSize;
    /// <summary>
    /// ReadPosition is the next window byte to flush and WritePosition the next to fill; unflushed
    /// data lies between them and wraps at WindowSize.
    /// </summary>
    internal int ReadPosition;
    internal int WritePosition;
    /// <summary>
    /// Only its nullness is tested: when non-null, Reset and Flush maintain an Adler-32 checksum in
    /// ChecksumValue and Stream.Adler.
    /// </summary>
    internal object Checker;
    internal uint ChecksumValue;
    internal InflateTrees TreeBuilder = new InflateTrees();
    internal InflateBlocks(ZStream stream, object checker, int windowSize) {
        this.Stream = stream;
        this.CodeTable = new int[4320];
        this.Window = new byte[windowSize];
        this.WindowSize = windowSize;
        this.Checker = checker;
        this.mode = InflateMode.Type;
        this.Reset();
    }
    /// <summary>
    /// Returns the checksum as it was before the reset and restarts at a block header with empty
    /// bit and window state. With a checker, the checksum is restarted through an Adler32.Update
    /// call over no data.
    /// </summary>
    internal uint Reset() {
        uint previous = this.ChecksumValue;
        this.mode = InflateMode.Type;
        this.BitCount = 0;
        this.BitBuffer = 0;
        this.ReadPosition = this.WritePosition = 0;
        if (this.Checker != null) {
            this.Stream.Adler = this.ChecksumValue = Adler32.Update(0, null, 0, 0);
        }
        return previous;
    }
    /// <summary>
    /// Contiguous free window bytes from outputIndex. Behind the reader, writing may go up to one
    /// byte before ReadPosition, so a full window never looks empty; otherwise writing may go to
    /// the window end. Example: size 100 and ReadPosition 40 give 29 for outputIndex 10 and 40 for
    /// outputIndex 60.
    /// </summary>
    internal int GetWriteSpace(int outputIndex) {
        return outputIndex < this.ReadPosition ? this.ReadPosition - outputIndex - 1 : this.WindowSize - outputIndex;
    }
    private void SaveState(int bitBuffer, int bitCount, int available, int inputIndex, int outputIndex) {
        this.BitBuffer = bitBuffer;
        this.BitCount = bitCount;
        this.Stream.AvailableIn = available;
        // Must run before NextInIndex is overwritten, since TotalIn grows by the distance moved
        // from the old index.
        this.Stream.TotalIn += inputIndex - this.Stream.NextInIndex;
        this.Stream.NextInIndex = inputIndex;
        this.WritePosition = outputIndex;
    }
    /// <summary>
    /// Exits from Inflate go through here or Flush, so the local state survives for the next call
    /// and pending window bytes reach the output.
    /// </summary>
    internal int Suspend(int result, int bitBuffer, int bitCount, int available, int inputIndex, int outputIndex) {
        this.SaveState(bitBuffer, bitCount, available, inputIndex, outputIndex);
        return this.Flush(result);
    }
    /// <summary>
    /// result is a status passed in and out: 1 at the end of the last block, -3 after malformed
    /// data (with Stream.Message set), -2 for an unknown mode. Consuming any input byte sets it to
    /// 0.
    /// </summary>
    internal int Inflate(int result) {
        int inputIndex = this.Stream.NextInIndex;
        int available = this.Stream.AvailableIn;
        int bitBuffer = this.BitBuffer;
        int bitCount = this.BitCount;
        int outputIndex = this.WritePosition;
        int outputSpace = this.GetWriteSpace(outputIndex);
        int temp;
        while (true) {
            switch (this.mode) {
            case InflateMode.Type: {
                // Needs 3 bits: a final-block flag and a two-bit type. Each new byte is ORed in
                // above the bits already held.
                while (bitCount < 3) {
                    if (available == 0) {
                        return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    result = 0;
                    available--;
                    bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                    bitCount += 8;
                }
                temp = bitBuffer & 7;
                this.LastBlock = temp & 1;
                // Type 0 is stored, 1 fixed Huffman, 2 dynamic, and 3 is rejected.
                switch (temp >> 1) {
                case 0:
                    bitBuffer >>= 3;
                    bitCount -= 3;
                    // Stored data starts on a byte boundary, so the rest of the partial byte is
                    // dropped. Example: 13 bits left after the header drops 5 and keeps one whole
                    // byte.
                    temp = bitCount & 7;
                    bitBuffer >>= temp;
                    bitCount -= temp;
                    this.mode = InflateMode.Lens;
                    break;
                // The fixed tables come ready-made from InflateTreesFixed, so decoding goes
                // straight to Codes.
                case 1: {
                    int[] literalBits = new int[1];
                    int[] distanceBits = new int[1];
                    int[][] literalTable = new int[1][];
                    int[][] distanceTable = new int[1][];
                    InflateTrees.InflateTreesFixed(literalBits, distanceBits, literalTable, distanceTable, this.Stream);
                    this.Codes.Init(literalBits[0], distanceBits[0], literalTable[0], 0, distanceTable[0], 0);
                    bitBuffer >>= 3;
                    bitCount -= 3;
                    this.mode = InflateMode.Codes;
                    break;
                }
                case 2:
                    bitBuffer >>= 3;
                    bitCount -= 3;
                    this.mode = InflateMode.Table;
                    break;
                case 3:
                    bitBuffer >>= 3;
                    bitCount -= 3;
                    this.mode = InflateMode.Bad;
                    this.Stream.Message = StringTable.Get(1362277826);
                    result = -3;
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                break;
            }
            case InflateMode.Lens: {
                // Reads the 16-bit length and its one's complement; the block is rejected unless
                // the high half inverts the low half. Example: length 5 must be followed by
                // 0xFFFA.
                while (bitCount < 32) {
                    if (available == 0) {
                        return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    result = 0;
                    available--;
                    bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                    bitCount += 8;
                }
                if ((~bitBuffer >> 16 & 65535) != (bitBuffer & 65535)) {
                    this.mode = InflateMode.Bad;
                    this.Stream.Message = StringTable.Get(1362277867);
                    result = -3;
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.PendingCount = bitBuffer & 65535;
                bitBuffer = bitCount = 0;
                // A zero-length stored block goes straight to the next header, or to Dry if it was
                // the last block.
                this.mode = (this.PendingCount != 0) ? InflateMode.Stored : ((this.LastBlock != 0) ? InflateMode.Dry : InflateMode.Type);
                break;
            }
            case InflateMode.Stored: {
                if (available == 0) {
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                // With no room left, first wrap to the window start if the end is reached and the
                // reader has moved on. If that gives nothing, flush to output to free room and try
                // the wrap again; it suspends only if there is still no room.
                if (outputSpace == 0) {
                    if (outputIndex == this.WindowSize && this.ReadPosition != 0) {
                        outputIndex = 0;
                        outputSpace = this.GetWriteSpace(outputIndex);
                    }
                    if (outputSpace == 0) {
                        this.WritePosition = outputIndex;
                        result = this.Flush(result);
                        outputIndex = this.WritePosition;
                        outputSpace = this.GetWriteSpace(outputIndex);
                        if (outputIndex == this.WindowSize && this.ReadPosition != 0) {
                            outputIndex = 0;
                            outputSpace = this.GetWriteSpace(outputIndex);
                        }
                        if (outputSpace == 0) {
                            return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                        }
                    }
                }
                result = 0;
                // Copies as much as the pending length, the input and the window room all allow.
                // Example: 1000 pending, 300 available and 500 room copy 300, and the mode stays
                // Stored.
                temp = this.PendingCount;
                if (temp > available) {
                    temp = available;
                }
                if (temp > outputSpace) {
                    temp = outputSpace;
                }
                Array.Copy(this.Stream.NextIn, inputIndex, this.Window, outputIndex, temp);
                inputIndex += temp;
                available -= temp;
                outputIndex += temp;
                outputSpace -= temp;
                this.PendingCount -= temp;
                if (this.PendingCount != 0) {
                    break;
                }
                this.mode = (this.LastBlock != 0) ? InflateMode.Dry : InflateMode.Type;
                break;
            }
            case InflateMode.Table: {
                while (bitCount < 14) {
                    if (available == 0) {
                        return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    result = 0;
                    available--;
                    bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                    bitCount += 8;
                }
                this.TableHeader = temp = (bitBuffer & 16383);
                // A value above 29 in either count field rejects the block; 29 gives 286
                // literal/length or 30 distance codes.
                if ((temp & 31) > 29 || (temp >> 5 & 31) > 29) {
                    this.mode = InflateMode.Bad;
                    this.Stream.Message = StringTable.Get(1362277766);
                    result = -3;
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                // Total lengths to read: (257 + low field) literal/length plus (1 + next field)
                // distance. Example: fields 29 and 29 give 316. The array is reused when it is
                // large enough, with only that prefix cleared.
                temp = 258 + (temp & 31) + (temp >> 5 & 31);
                if (this.CodeLengths == null || this.CodeLengths.Length < temp) {
                    this.CodeLengths = new int[temp];
                }
                else {
                    Array.Clear(this.CodeLengths, 0, temp);
                }
                bitBuffer >>= 14;
                bitCount -= 14;
                this.TableIndex = 0;
                this.mode = InflateMode.BitTree;
                break;
            }
            case InflateMode.BitTree: {
                // Reads 4 + the top four header bits of three-bit lengths and places them by
                // CodeLengthOrder; the loop below zeroes the unread ones. Example: top bits 15
                // read all 19.
                while (this.TableIndex < 4 + (this.TableHeader >> 10)) {
                    while (bitCount < 3) {
                        if (available == 0) {
                            return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                        }
                        result = 0;
                        available--;
                        bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                        bitCount += 8;
                    }
                    this.CodeLengths[CodeLengthOrder[this.TableIndex++]] = bitBuffer & 7;
                    bitBuffer >>= 3;
                    bitCount -= 3;
                }
                while (this.TableIndex < 19) {
                    this.CodeLengths[CodeLengthOrder[this.TableIndex++]] = 0;
                }
                // Passed in as 7; the value left in MaxBitLength[0] after the call sets how many
                // bits DistanceTree peeks.
                this.MaxBitLength[0] = 7;
                temp = this.TreeBuilder.InflateTreesBits(this.CodeLengths, this.MaxBitLength, this.TableOffset, this.CodeTable, this.Stream);
                // A nonzero result other than -3 suspends without entering Bad; since TableIndex
                // is 19, the next call builds again from the stored lengths.
                if (temp != 0) {
                    result = temp;
                    if (result == -3) {
                        this.CodeLengths = null;
                        this.mode = InflateMode.Bad;
                    }
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.TableIndex = 0;
                this.mode = InflateMode.DistanceTree;
                break;
            }
            case InflateMode.DistanceTree: {
                while (true) {
                    temp = this.TableHeader;
                    if (this.TableIndex >= 258 + (temp & 31) + (temp >> 5 & 31)) {
                        break;
                    }
                    // Peeks the root width of bits, looks up the entry (slot 1 is the code's bit
                    // length, slot 2 its symbol), and consumes only that code's bits.
                    temp = this.MaxBitLength[0];
                    while (bitCount < temp) {
                        if (available == 0) {
                            return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                        }
                        result = 0;
                        available--;
                        bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                        bitCount += 8;
                    }
                    temp = this.CodeTable[(this.TableOffset[0] + (bitBuffer & BitMasks.InflateMask[temp])) * 3 + 1];
                    int code = this.CodeTable[(this.TableOffset[0] + (bitBuffer & BitMasks.InflateMask[temp])) * 3 + 2];
                    // Symbols 0-15 are lengths stored as they are.
                    if (code < 16) {
                        bitBuffer >>= temp;
                        bitCount -= temp;
                        this.CodeLengths[this.TableIndex++] = code;
                        continue;
                    }
                    // 16 repeats the previous length 3-6 times (2 extra bits), 17 writes 3-10
                    // zeros (3 bits), and 18 writes 11-138 zeros (7 bits). Example: code 17 with
                    // extra bits 5 writes 8 zeros.
                    int extraBits = (code == 18) ? 7 : (code - 14);
                    int repeat = (code == 18) ? 11 : 3;
                    while (bitCount < temp + extraBits) {
                        if (available == 0) {
                            return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                        }
                        result = 0;
                        available--;
                        bitBuffer |= (this.Stream.NextIn[inputIndex++] & 255) << bitCount;
                        bitCount += 8;
                    }
                    bitBuffer >>= temp;
                    bitCount -= temp;
                    repeat += (bitBuffer & BitMasks.InflateMask[extraBits]);
                    bitBuffer >>= extraBits;
                    bitCount -= extraBits;
                    int index = this.TableIndex;
                    temp = this.TableHeader;
                    // A run that passes the total count, or a 16 with no previous length, rejects
                    // the block.
                    if (index + repeat > 258 + (temp & 31) + (temp >> 5 & 31) || (code == 16 && index < 1)) {
                        this.CodeLengths = null;
                        this.mode = InflateMode.Bad;
                        this.Stream.Message = StringTable.Get(1362277816);
                        result = -3;
                        return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                    }
                    int value = (code == 16) ? this.CodeLengths[index - 1] : 0;
                    do {
                        this.CodeLengths[index++] = value;
                    }
                    while (--repeat != 0);
                    this.TableIndex = index;
                }
                // Root widths 9 and 6 are passed in for literal and distance lookups; the builder
                // fills the widths and starts given to Codes.Init, and both tables live in
                // CodeTable.
                this.TableOffset[0] = -1;
                int[] literalBits = new int[]{9};
                int[] distanceBits = new int[]{6};
                int[] literalStart = new int[1];
                int[] distanceStart = new int[1];
                temp = this.TableHeader;
                // CodeLengths holds the 257 + low field literal/length lengths first and the 1 +
                // next field distance lengths after them.
                temp = this.TreeBuilder.InflateTreesDynamic(257 + (temp & 31), 1 + (temp >> 5 & 31), this.CodeLengths, literalBits, distanceBits, literalStart, distanceStart, this.CodeTable, this.Stream);
                if (temp != 0) {
                    if (temp == -3) {
                        this.CodeLengths = null;
                        this.mode = InflateMode.Bad;
                    }
                    result = temp;
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.Codes.Init(literalBits[0], distanceBits[0], this.CodeTable, literalStart[0], this.CodeTable, distanceStart[0]);
                this.mode = InflateMode.Codes;
                break;
            }
            case InflateMode.Codes: {
                // State is saved before the call and reloaded after it because Process works
                // through the fields and the stream. A result of 1 means the block ended; any
                // other value is returned after a flush.
                this.SaveState(bitBuffer, bitCount, available, inputIndex, outputIndex);
                result = this.Codes.Process(this, result);
                if (result != 1) {
                    return this.Flush(result);
                }
                result = 0;
                inputIndex = this.Stream.NextInIndex;
                available = this.Stream.AvailableIn;
                bitBuffer = this.BitBuffer;
                bitCount = this.BitCount;
                outputIndex = this.WritePosition;
                outputSpace = this.GetWriteSpace(outputIndex);
                this.mode = (this.LastBlock != 0) ? InflateMode.Dry : InflateMode.Type;
                break;
            }
            case InflateMode.Dry: {
                // After the last block, keeps flushing until every window byte has reached output,
                // and only then reaches Done.
                this.WritePosition = outputIndex;
                result = this.Flush(result);
                outputIndex = this.WritePosition;
                outputSpace = this.GetWriteSpace(outputIndex);
                if (this.ReadPosition != this.WritePosition) {
                    return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
                }
                this.mode = InflateMode.Done;
                break;
            }
            // Done and Bad persist, so later calls return 1 or -3 again without reading input.
            case InflateMode.Done:
                result = 1;
                return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
            case InflateMode.Bad:
                result = -3;
                return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
            default:
                result = -2;
                return this.Suspend(result, bitBuffer, bitCount, available, inputIndex, outputIndex);
            }
        }
    }
    internal void Free() {
        this.Reset();
        this.Window = null;
        this.CodeTable = null;
    }
    /// <summary>
    /// Preloads the window so that later decoding finds the dictionary bytes there; equal read and
    /// write positions keep them out of the output. length must fit in Window, or Array.Copy
    /// throws.
    /// </summary>
    internal void SetDictionary(byte[] dictionary, int start, int length) {
        Array.Copy(dictionary, start, this.Window, 0, length);
        this.WritePosition = length;
        this.ReadPosition = length;
    }
    /// <summary>
    /// Reports 1 only while waiting for a stored block's length field.
    /// </summary>
    internal int IsAtSyncPoint() {
        if (this.mode != InflateMode.Lens) {
            return 0;
        }
        return 1;
    }
    /// <summary>
    /// Copies window bytes to output in up to two passes. The first goes from ReadPosition to
    /// WritePosition, or to the window end if the data wraps; after ReadPosition wraps to 0, a
    /// second pass copies from the start. Example: size 100, read 90, write 20 and 50 bytes of
    /// output room copy 10, wrap, then copy 20.
    /// </summary>
    internal int Flush(int result) {
        for (int pass = 0; pass < 2; pass++) {
            int count;
            if (pass == 0) {
                count = ((this.ReadPosition <= this.WritePosition) ? this.WritePosition : this.WindowSize) - this.ReadPosition;
            }
            else {
                count = this.WritePosition - this.ReadPosition;
            }
            // Having nothing to copy is no progress, so -5 stays.
            if (count == 0) {
                return result;
            }
            // Limited to the free output room; with none, nothing moves and the loop ends.
            if (count > this.Stream.AvailableOut) {
                count = this.Stream.AvailableOut;
            }
            if (count != 0 && result == -5) {
                result = 0;
            }
            this.Stream.AvailableOut -= count;
            this.Stream.TotalOut += count;
            if (this.Checker != null) {
                this.Stream.Adler = this.ChecksumValue = Adler32.Update(this.ChecksumValue, this.Window, this.ReadPosition, count);
            }
            Array.Copy(this.Window, this.ReadPosition, this.Stream.NextOut, this.Stream.NextOutIndex, count);
            this.Stream.NextOutIndex += count;
            this.ReadPosition += count;
            // Wraps the reader only when the first pass reached the window end. A writer also at
            // the end wraps as well, so the window reads as empty. Otherwise the extra increment
            // ends the loop.
            if (this.ReadPosition == this.WindowSize && pass == 0) {
                this.ReadPosition = 0;
                if (this.WritePosition == this.WindowSize) {
                    this.WritePosition = 0;
                }
            }
            else {
                pass++;
            }
        }
        return result;
    }
}
