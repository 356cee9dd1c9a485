/*
 * Pads data PKCS#7 style, appending padCount bytes that each hold the value padCount.
 */
using System;

internal sealed class Pkcs7Padding : BlockPadding
{
	public Pkcs7Padding()
	{
	}
	public override byte[] Pad(int blockSize, byte[] data, int offset, int length)
	{
		// Gives 1 to blockSize bytes, never zero: with blockSize 16 and length 32 a full block of
		// 16 is added.
		int padCount = blockSize - length % blockSize;
		return PadWithCount(data, offset, length, padCount);
	}
	public override byte[] Pad(byte[] data, int offset, int length, int padCount)
	{
		byte[] result = new byte[length + padCount];
		System.Buffer.BlockCopy(data, offset, result, 0, length);
		for (int i = 0; i < padCount; i++)
		{
			result[length + i] = (byte)padCount;
		}
		return result;
	}
}
