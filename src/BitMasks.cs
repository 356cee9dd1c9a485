internal static class BitMasks {
    /// <summary>
    /// InflateMask[n] keeps the low n bits, for n from 0 to 16.
    /// </summary>
    internal static readonly int[] InflateMask = new int[]{0, 1, 3, 7, 15, 31, 63, 127, 255, 511, 1023, 2047, 4095, 8191, 16383, 32767, 65535};
}
