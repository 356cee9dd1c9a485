using System;
/// <summary>
/// Builds the Huffman decoding tables that InflateBlocks and InflateCodes read. An entry is three
/// ints: the operation, the bits the code takes, and the symbol or base value. The operation is 0
/// for a literal, 16 + 64 plus the extra bit count for a length or distance base, 32 + 64 for the
/// end of the block and 128 + 64 for an invalid code; below 16 it is the bit width of a sub-table
/// whose first entry lies the value's count of entries past this one.
/// </summary>
internal sealed class InflateTrees {
    private const int MaxBits = 15;
    /// <summary>
    /// The entries CodeTable holds: 4320 ints, three an entry.
    /// </summary>
    private const int MaxEntries = 1440;
    /// <summary>
    /// Base and extra bits of length symbols 257 to 287 (RFC 1951, 3.2.5); 286 and 287 are invalid.
    /// </summary>
    private static readonly int[] LengthBase = new int[]{3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31, 35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258, 0, 0};
    private static readonly int[] LengthExtra = new int[]{0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 5, 5, 5, 5, 0, 112, 112};
    private static readonly int[] DistanceBase = new int[]{1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577};
    private static readonly int[] DistanceExtra = new int[]{0, 0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 8, 9, 9, 10, 10, 11, 11, 12, 12, 13, 13};
    private static readonly int[] FixedLiteralTable = new int[(1 << 9) * 3];
    private static readonly int[] FixedDistanceTable = new int[(1 << 5) * 3];
    /// <summary>
    /// The fixed tables are built once from the fixed code lengths. Only 30 distance symbols are
    /// given, so the codes of 30 and 31 decode as invalid.
    /// </summary>
    static InflateTrees() {
        int[] lengths = new int[288];
        for (int symbol = 0; symbol < 288; symbol++) {
            lengths[symbol] = symbol < 144 ? 8 : (symbol < 256 ? 9 : (symbol < 280 ? 7 : 8));
        }
        BuildTable(lengths, 0, 288, 257, LengthBase, LengthExtra, new int[1], new int[]{9}, FixedLiteralTable, new int[1]);
        for (int symbol = 0; symbol < 30; symbol++) {
            lengths[symbol] = 5;
        }
        BuildTable(lengths, 0, 30, 0, DistanceBase, DistanceExtra, new int[1], new int[]{5}, FixedDistanceTable, new int[1]);
    }
    internal static int InflateTreesFixed(int[] literalBits, int[] distanceBits, int[][] literalTable, int[][] distanceTable, ZStream stream) {
        literalBits[0] = 9;
        distanceBits[0] = 5;
        literalTable[0] = FixedLiteralTable;
        distanceTable[0] = FixedDistanceTable;
        return 0;
    }
    /// <summary>
    /// Builds the table of the 19 code-length codes; bits comes in as the widest lookup and goes
    /// out as the width used.
    /// </summary>
    internal int InflateTreesBits(int[] codeLengths, int[] bits, int[] tableOffset, int[] codeTable, ZStream stream) {
        int result = BuildTable(codeLengths, 0, 19, 19, null, null, tableOffset, bits, codeTable, new int[1]);
        if (result != 0 || bits[0] == 0) {
            return Fail(result, "code length", stream);
        }
        return 0;
    }
    /// <summary>
    /// Builds the literal/length table from the first literalCount code lengths, then the distance
    /// table from the distanceCount after them, one after the other in codeTable.
    /// </summary>
    internal int InflateTreesDynamic(int literalCount, int distanceCount, int[] codeLengths, int[] literalBits, int[] distanceBits, int[] literalStart, int[] distanceStart, int[] codeTable, ZStream stream) {
        int[] used = new int[1];
        int result = BuildTable(codeLengths, 0, literalCount, 257, LengthBase, LengthExtra, literalStart, literalBits, codeTable, used);
        if (result != 0 || literalBits[0] == 0) {
            return Fail(result, "literal/length", stream);
        }
        result = BuildTable(codeLengths, literalCount, distanceCount, 0, DistanceBase, DistanceExtra, distanceStart, distanceBits, codeTable, used);
        // Length symbols need a distance code to follow them.
        if (result != 0 || (distanceBits[0] == 0 && literalCount > 257)) {
            return Fail(result, "distance", stream);
        }
        return 0;
    }
    private static int Fail(int result, string code, ZStream stream) {
        stream.Message = (result == -3 ? "over-subscribed " : "incomplete ") + code + " codes";
        return -3;
    }
    /// <summary>
    /// Builds the table of count code lengths from lengths[first] into table, from entry used[0] on,
    /// and moves used[0] past it. Symbols below simpleCount stand for themselves, 256 ending the
    /// block; the others take their base and extra bits from bases and extras. bits[0] comes in as
    /// the root table's widest lookup and goes out as the width used; start[0] gets the root
    /// table's first entry. Returns 0, -3 for over-subscribed lengths or no room left, or -5 for an
    /// incomplete set, except a single code of one bit.
    /// </summary>
    private static int BuildTable(int[] lengths, int first, int count, int simpleCount, int[] bases, int[] extras, int[] start, int[] bits, int[] table, int[] used) {
        int[] counts = new int[MaxBits + 1];
        for (int symbol = 0; symbol < count; symbol++) {
            counts[lengths[first + symbol]]++;
        }
        if (counts[0] == count) {
            start[0] = -1;
            bits[0] = 0;
            return 0;
        }
        int shortest = 1;
        while (counts[shortest] == 0) {
            shortest++;
        }
        int longest = MaxBits;
        while (counts[longest] == 0) {
            longest--;
        }
        int rootBits = Math.Min(Math.Max(bits[0], shortest), longest);
        bits[0] = rootBits;
        // Each length's codes take their share of the patterns; those left over at the longest
        // length are counted as codes there and filled with invalid entries.
        int unused = 1 << shortest;
        for (int length = shortest; length < longest; length++, unused <<= 1) {
            if ((unused -= counts[length]) < 0) {
                return -3;
            }
        }
        if ((unused -= counts[longest]) < 0) {
            return -3;
        }
        counts[longest] += unused;
        // The symbols sorted by code length, then by value: the order of their canonical codes.
        int[] offsets = new int[MaxBits + 1];
        for (int length = 1; length < longest; length++) {
            offsets[length + 1] = offsets[length] + counts[length];
        }
        int[] symbols = new int[count];
        for (int symbol = 0; symbol < count; symbol++) {
            if (lengths[first + symbol] != 0) {
                symbols[offsets[lengths[first + symbol]]++] = symbol;
            }
        }
        int symbolCount = offsets[longest];
        // From here offsets[level] holds the code that opened the sub-table at that level. The code
        // is kept bit-reversed, as the decoder reads it least significant bit first.
        offsets[0] = 0;
        int[] tableStarts = new int[MaxBits];
        int code = 0;
        int next = 0;
        int level = -1;
        int decoded = -rootBits;
        int tableStart = 0;
        int tableSize = 0;
        for (int length = shortest; length <= longest; length++) {
            for (int remaining = counts[length]; remaining > 0; remaining--) {
                while (length > decoded + rootBits) {
                    level++;
                    decoded += rootBits;
                    // The smallest table that the codes of this prefix fill, up to rootBits.
                    int limit = Math.Min(longest - decoded, rootBits);
                    int tableBits = length - decoded;
                    int patterns = 1 << tableBits;
                    if (patterns > remaining && tableBits < limit) {
                        patterns -= remaining;
                        int longer = length;
                        while (++tableBits < limit) {
                            if ((patterns <<= 1) <= counts[++longer]) {
                                break;
                            }
                            patterns -= counts[longer];
                        }
                    }
                    tableSize = 1 << tableBits;
                    if (used[0] + tableSize > MaxEntries) {
                        return -3;
                    }
                    tableStarts[level] = tableStart = used[0];
                    used[0] += tableSize;
                    if (level == 0) {
                        start[0] = tableStart;
                    }
                    else {
                        offsets[level] = code;
                        int link = tableStarts[level - 1] + (code >> (decoded - rootBits));
                        SetEntry(table, link, tableBits, rootBits, tableStart - link);
                    }
                }
                int operation = 128 + 64;
                int value = 0;
                if (next < symbolCount && symbols[next] < simpleCount) {
                    operation = symbols[next] < 256 ? 0 : 32 + 64;
                    value = symbols[next++];
                }
                else if (next < symbolCount) {
                    operation = extras[symbols[next] - simpleCount] + 16 + 64;
                    value = bases[symbols[next++] - simpleCount];
                }
                // The entry stands at every index whose low bits are the code.
                for (int index = code >> decoded; index < tableSize; index += 1 << (length - decoded)) {
                    SetEntry(table, tableStart + index, operation, length - decoded, value);
                }
                int bit = 1 << (length - 1);
                while ((code & bit) != 0) {
                    code ^= bit;
                    bit >>= 1;
                }
                code ^= bit;
                // Steps back out of the sub-tables that are full.
                while ((code & ((1 << decoded) - 1)) != offsets[level]) {
                    level--;
                    decoded -= rootBits;
                }
            }
        }
        return (unused != 0 && longest != 1) ? -5 : 0;
    }
    private static void SetEntry(int[] table, int entry, int operation, int bits, int value) {
        table[entry * 3] = operation;
        table[entry * 3 + 1] = bits;
        table[entry * 3 + 2] = value;
    }
}
