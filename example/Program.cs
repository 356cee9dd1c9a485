using System;
using System.IO;

/// <summary>
/// Inflates the raw DEFLATE file named on the command line and writes the bytes to standard output.
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        ZStream stream = new ZStream();
        stream.NextIn = File.ReadAllBytes(args[0]);
        stream.AvailableIn = stream.NextIn.Length;
        InflateBlocks blocks = new InflateBlocks(stream, null, 1 << 15);
        byte[] buffer = new byte[1 << 16];
        using (Stream output = Console.OpenStandardOutput())
        {
            int result = 0;
            // A call that neither takes input nor gives output means the data ended early.
            while (result == 0 && (stream.AvailableIn > 0 || stream.NextOutIndex > 0))
            {
                stream.NextOut = buffer;
                stream.NextOutIndex = 0;
                stream.AvailableOut = buffer.Length;
                result = blocks.Inflate(0);
                output.Write(buffer, 0, stream.NextOutIndex);
            }
            if (result != 1)
            {
                Console.Error.WriteLine("inflate failed: " + result + " " + stream.Message);
                return 1;
            }
        }
        return 0;
    }
}
