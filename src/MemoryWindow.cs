/*
 * Presents a bounds-checked view of length bytes, starting at offset, inside another IByteBuffer.
 * Reads, writes and copies check their indices against the view and then forward to the source
 * with offset added. Enumeration first copies the view into a new array, so it iterates a
 * snapshot. Dispose disposes the source only when the view was created as its owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
internal sealed class MemoryWindow : IDisposable, IEnumerable, IEnumerable<byte>, IByteBuffer {
    private readonly IByteBuffer source;
    private int length;
    private int offset;
    private bool ownsSource;
    private IntPtr address;
    public MemoryWindow(IByteBuffer source, int offset, int length, bool ownsSource) {
        if (source == null) {
            throw new ArgumentNullException(StringTable.Get(1362338213));
        }
        // Offset may equal the source length, which together with length 0 gives an empty view at
        // the end. Example: source 10, offset 10, length 0 passes.
        if (offset < 0 || offset > source.GetLength()) {
            string message = string.Format(StringTable.Get(1362338232), source.GetLength());
            throw new ArgumentOutOfRangeException(StringTable.Get(1362338131), offset, message);
        }
        if (length < 0 || offset + length > source.GetLength()) {
            throw new ArgumentOutOfRangeException(StringTable.Get(1362338150), length, StringTable.Get(1362338169));
        }
        this.source = source;
        this.offset = offset;
        this.length = length;
        // The address is computed once from the source's address at construction.
        this.address = this.source.GetAddress() + this.offset;
        this.ownsSource = ownsSource;
    }
    public void Dispose() {
        this.ReleaseResources(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// A non-owning view is left untouched and keeps working after Dispose. An owner zeroes its
    /// length, so later index checks throw, and clears the ownership flag, so a second Dispose
    /// leaves the source alone.
    /// </summary>
    protected void ReleaseResources(bool disposing) {
        if (this.ownsSource) {
            this.length = 0;
            this.address = IntPtr.Zero;
            this.offset = 0;
            this.source.Dispose();
            this.ownsSource = false;
        }
    }
    public IntPtr GetAddress() {
        return this.address;
    }
    public int GetLength() {
        return this.length;
    }
    public byte this[int index] {
        get {
            return this.ReadByte(index);
        }
        set {
            this.WriteByte(index, value);
        }
    }
    /// <summary>
    /// The snapshot is taken at the moment of the call; writes made during enumeration are not
    /// seen.
    /// </summary>
    public IEnumerator<byte> GetEnumerator() {
        byte[] bytes = new byte[this.length];
        this.source.CopyRegion(this.offset, bytes, 0, this.length);
        return ((IEnumerable<byte>)bytes).GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator() {
        return this.GetEnumerator();
    }
    public void WriteByte(int index, byte value) {
        if (index < 0 || index >= this.length) {
            throw new ArgumentOutOfRangeException(StringTable.Get(1362338052), index, StringTable.Get(1362338079));
        }
        this.source.WriteByte(this.offset + index, value);
    }
    public byte ReadByte(int index) {
        if (index < 0 || index >= this.length) {
            throw new ArgumentOutOfRangeException(StringTable.Get(1362338084), index, StringTable.Get(1362338079));
        }
        return this.source.ReadByte(this.offset + index);
    }
    /// <summary>
    /// Both CopyRegion overloads match the source's argument order. The position check allows
    /// position equal to length, so zero bytes can be copied at the end.
    /// </summary>
    public void CopyRegion(byte[] buffer, int bufferOffset, int position, int count) {
        if (position < 0 || position > this.length) {
            string message = string.Format(StringTable.Get(1362338111), this.length);
            throw new ArgumentOutOfRangeException(StringTable.Get(1362339568), position, message);
        }
        if (position + count > this.length) {
            throw new ArgumentOutOfRangeException(StringTable.Get(1362339467), count, StringTable.Get(1362339486));
        }
        this.source.CopyRegion(buffer, bufferOffset, this.offset + position, count);
    }
    public void CopyRegion(int position, byte[] buffer, int bufferOffset, int count) {
        if (position < 0 || position > this.length) {
            string message = string.Format(StringTable.Get(1362339499), this.length);
            throw new ArgumentOutOfRangeException(StringTable.Get(1362339431), position, message);
        }
        if (position + count > this.length) {
            throw new ArgumentOutOfRangeException(StringTable.Get(1362339450), count, StringTable.Get(1362339486));
        }
        this.source.CopyRegion(this.offset + position, buffer, bufferOffset, count);
    }
}
