/*
 * Declares a disposable, enumerable byte buffer exposing a raw address and a length, with byte
 * access by indexer or by method, and region copies to and from managed arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal interface IByteBuffer : IDisposable, IEnumerable<byte>
{
    IntPtr GetAddress();
    int GetLength();

    byte this[int index]
    {
        get;
        set;
    }

    void WriteByte(int index, byte value);
    byte ReadByte(int index);
    void CopyRegion(byte[] buffer, int bufferOffset, int offset, int count);
    void CopyRegion(int offset, byte[] buffer, int bufferOffset, int count);
}
