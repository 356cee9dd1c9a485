internal static class Adler32 {
    /// <summary>
    /// The largest prime below 65536.
    /// </summary>
    private const uint Modulus = 65521;
    /// <summary>
    /// The most bytes that can be summed before the high sum must be reduced to stay within 32
    /// bits.
    /// </summary>
    private const int MaxRun = 5552;
    /// <summary>
    /// Continues the Adler-32 checksum adler over length bytes of buffer from index. A null buffer
    /// gives the initial value 1.
    /// </summary>
    internal static uint Update(uint adler, byte[] buffer, int index, int length) {
        if (buffer == null) {
            return 1;
        }
        uint low = adler & 65535;
        uint high = adler >> 16;
        while (length > 0) {
            int run = length < MaxRun ? length : MaxRun;
            length -= run;
            while (run-- > 0) {
                low += buffer[index++];
                high += low;
            }
            low %= Modulus;
            high %= Modulus;
        }
        return high << 16 | low;
    }
}
