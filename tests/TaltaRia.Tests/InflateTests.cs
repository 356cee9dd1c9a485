using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

public class InflateTests
{
    /// <summary>
    /// Runs Inflate until the stream ends or fails, handing over at most chunk bytes of input and
    /// output space a call, and gives the result with the bytes written.
    /// </summary>
    private static int Run(InflateBlocks blocks, ZStream stream, byte[] input, int chunk, MemoryStream output)
    {
        stream.NextIn = input;
        byte[] buffer = new byte[chunk];
        int result = 0;
        for (int call = 0; result == 0 && call < 1000000; call++)
        {
            stream.AvailableIn = Math.Min(chunk, input.Length - stream.NextInIndex);
            stream.NextOut = buffer;
            stream.NextOutIndex = 0;
            stream.AvailableOut = chunk;
            result = blocks.Inflate(0);
            output.Write(buffer, 0, stream.NextOutIndex);
        }
        return result;
    }

    private static byte[] Inflate(byte[] input, int chunk)
    {
        ZStream stream = new ZStream();
        MemoryStream output = new MemoryStream();
        Assert.Equal(1, Run(new InflateBlocks(stream, null, 1 << 15), stream, input, chunk, output));
        Assert.Equal(input.Length, stream.TotalIn);
        return output.ToArray();
    }

    private static byte[] Deflate(byte[] data)
    {
        MemoryStream output = new MemoryStream();
        using (DeflateStream deflate = new DeflateStream(output, CompressionMode.Compress, true))
        {
            deflate.Write(data, 0, data.Length);
        }
        return output.ToArray();
    }

    /// <summary>
    /// A stored block: the header bits, LEN and NLEN, then the bytes.
    /// </summary>
    private static byte[] Stored(byte[] data, int offset, int length, bool last)
    {
        byte[] block = new byte[5 + length];
        block[0] = (byte)(last ? 1 : 0);
        block[1] = (byte)length;
        block[2] = (byte)(length >> 8);
        block[3] = (byte)~length;
        block[4] = (byte)(~length >> 8);
        Array.Copy(data, offset, block, 5, length);
        return block;
    }

    /// <summary>
    /// Text with long repeats and some noise, so that DeflateStream writes dynamic blocks whose
    /// back-references reach across the 32 KiB window.
    /// </summary>
    private static byte[] Sample(int size)
    {
        Random random = new Random(7);
        StringBuilder text = new StringBuilder();
        while (text.Length < size)
        {
            text.Append("line ").Append(random.Next(1000)).Append(" of the sample, ");
            if (random.Next(4) == 0)
            {
                text.Append((char)('a' + random.Next(26)), random.Next(300));
            }
        }
        return Encoding.ASCII.GetBytes(text.ToString(0, size));
    }

    [Fact]
    public void CompressedDataInflatesByteForByte()
    {
        byte[] data = Sample(200000);
        Assert.Equal(data, Inflate(Deflate(data), 1 << 16));
    }

    [Fact]
    public void ResumesWhenInputAndOutputComeAFewBytesAtATime()
    {
        byte[] data = Sample(70000);
        Assert.Equal(data, Inflate(Deflate(data), 3));
        byte[] small = Encoding.ASCII.GetBytes("fixed codes fixed codes fixed codes");
        Assert.Equal(small, Inflate(Deflate(small), 2));
        // A call that takes no input and has nothing to give keeps the buffer error it was passed.
        ZStream stream = new ZStream();
        Assert.Equal(-5, new InflateBlocks(stream, null, 1 << 15).Inflate(-5));
    }

    [Fact]
    public void StoredBlocksWrapTheWindow()
    {
        byte[] data = Sample(50000);
        MemoryStream input = new MemoryStream();
        input.Write(Stored(data, 0, 40000, false), 0, 40005);
        input.Write(Stored(data, 0, 0, false), 0, 5);
        input.Write(Stored(data, 40000, 10000, true), 0, 10005);
        Assert.Equal(data, Inflate(input.ToArray(), 4096));
        Assert.Equal(data, Inflate(input.ToArray(), 5));
    }

    [Fact]
    public void ChecksumIsTheAdler32OfTheOutput()
    {
        byte[] data = Encoding.ASCII.GetBytes("Wikipedia");
        ZStream stream = new ZStream();
        InflateBlocks blocks = new InflateBlocks(stream, new object(), 1 << 15);
        Assert.Equal(1u, stream.Adler);
        Assert.Equal(1, Run(blocks, stream, Stored(data, 0, data.Length, true), 64, new MemoryStream()));
        Assert.Equal(0x11E60398u, stream.Adler);
        Assert.Equal(0x11E60398u, blocks.Reset());
        Assert.Equal(1u, stream.Adler);
    }

    /// <summary>
    /// Writes DEFLATE bits: plain values least significant bit first, Huffman codes most
    /// significant bit first.
    /// </summary>
    private sealed class BitWriter
    {
        private readonly List<byte> bytes = new List<byte>();
        private int count;

        public BitWriter Bits(int value, int length)
        {
            for (int i = 0; i < length; i++, count++)
            {
                if (count % 8 == 0)
                {
                    bytes.Add(0);
                }
                bytes[bytes.Count - 1] |= (byte)(((value >> i) & 1) << (count % 8));
            }
            return this;
        }

        public BitWriter Code(int code, int length)
        {
            for (int i = length - 1; i >= 0; i--)
            {
                Bits(code >> i, 1);
            }
            return this;
        }

        public byte[] ToArray()
        {
            return bytes.ToArray();
        }
    }

    [Fact]
    public void DictionaryServesAsHistory()
    {
        // A fixed block: length 5 (symbol 259), distance 5 (code 4, extra bit 0), end of block.
        byte[] input = new BitWriter().Bits(1, 1).Bits(1, 2).Code(3, 7).Code(4, 5).Bits(0, 1).Code(0, 7).ToArray();
        ZStream stream = new ZStream();
        InflateBlocks blocks = new InflateBlocks(stream, null, 1 << 15);
        byte[] dictionary = Encoding.ASCII.GetBytes("hello");
        blocks.SetDictionary(dictionary, 0, dictionary.Length);
        MemoryStream output = new MemoryStream();
        Assert.Equal(1, Run(blocks, stream, input, 64, output));
        Assert.Equal("hello", Encoding.ASCII.GetString(output.ToArray()));
    }

    [Fact]
    public void SyncPointIsJustAfterAStoredBlockHeader()
    {
        ZStream stream = new ZStream();
        InflateBlocks blocks = new InflateBlocks(stream, null, 1 << 15);
        Assert.Equal(0, blocks.IsAtSyncPoint());
        Assert.Equal(0, Run(blocks, stream, new byte[] { 1 }, 64, new MemoryStream()));
        Assert.Equal(1, blocks.IsAtSyncPoint());
    }

    public static IEnumerable<object[]> BadStreams()
    {
        // The reserved block type 3.
        yield return new object[] { new byte[] { 7 }, "1362277826" };
        // A stored block whose NLEN is not the complement of LEN.
        yield return new object[] { new byte[] { 1, 5, 0, 0, 0 }, "1362277867" };
        // A dynamic block header with HLIT 30, more than 286 literal/length codes.
        yield return new object[] { new BitWriter().Bits(5, 3).Bits(30, 5).Bits(0, 9).ToArray(), "1362277766" };
        // Code-length codes 0 and 16 of one bit each, then 16 first, with no length to repeat.
        yield return new object[] { new BitWriter().Bits(5, 3).Bits(0, 14).Bits(1, 3).Bits(0, 6).Bits(1, 3).Code(1, 1).Bits(0, 2).ToArray(), "1362277816" };
        // Three code-length codes of one bit.
        yield return new object[] { new BitWriter().Bits(5, 3).Bits(0, 14).Bits(1, 3).Bits(1, 3).Bits(1, 3).Bits(0, 3).ToArray(), "over-subscribed code length codes" };
        // Fixed codes: literal/length symbol 286, then distance code 30 after length symbol 257.
        yield return new object[] { new BitWriter().Bits(3, 3).Code(0xC6, 8).ToArray(), "invalid literal/length code" };
        yield return new object[] { new BitWriter().Bits(3, 3).Code(1, 7).Code(30, 5).ToArray(), "invalid distance code" };
    }

    [Theory]
    [MemberData(nameof(BadStreams))]
    public void BadDataFailsWithAMessage(byte[] input, string message)
    {
        ZStream stream = new ZStream();
        InflateBlocks blocks = new InflateBlocks(stream, null, 1 << 15);
        Assert.Equal(-3, Run(blocks, stream, input, 64, new MemoryStream()));
        Assert.Equal(message, stream.Message);
        Assert.Equal(-3, blocks.Inflate(0));
    }
}
