/*
 * An abstract padding scheme with two Pad overloads; PadWithCount only forwards to the overload
 * that takes an explicit pad count.
 */
using System;

internal abstract class BlockPadding
{
	public abstract byte[] Pad(int blockSize, byte[] data, int offset, int length);

	public abstract byte[] Pad(byte[] data, int offset, int length, int padCount);

	protected byte[] PadWithCount(byte[] data, int offset, int length, int padCount)
	{
		return this.Pad(data, offset, length, padCount);
	}
}
