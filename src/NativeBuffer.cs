using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
/// <summary>
/// An IByteBuffer over unmanaged memory of a fixed length, the source a MemoryWindow views. Indexes
/// are not checked here; the window checks them against its bounds. Dispose frees the memory.
/// </summary>
internal sealed class NativeBuffer : IDisposable, IEnumerable, IEnumerable<byte>, IByteBuffer {
    private IntPtr address;
    private readonly int length;
    public NativeBuffer(int length) {
        this.address = Marshal.AllocHGlobal(length);
        this.length = length;
    }
    ~NativeBuffer() {
        this.Free();
    }
    public void Dispose() {
        this.Free();
        GC.SuppressFinalize(this);
    }
    private void Free() {
        if (this.address != IntPtr.Zero) {
            Marshal.FreeHGlobal(this.address);
            this.address = IntPtr.Zero;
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
    public IEnumerator<byte> GetEnumerator() {
        byte[] bytes = new byte[this.length];
        this.CopyRegion(0, bytes, 0, this.length);
        return ((IEnumerable<byte>)bytes).GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator() {
        return this.GetEnumerator();
    }
    public void WriteByte(int index, byte value) {
        Marshal.WriteByte(this.address, index, value);
    }
    public byte ReadByte(int index) {
        return Marshal.ReadByte(this.address, index);
    }
    /// <summary>
    /// Copies count bytes of buffer, from bufferOffset, into the memory at offset.
    /// </summary>
    public void CopyRegion(byte[] buffer, int bufferOffset, int offset, int count) {
        Marshal.Copy(buffer, bufferOffset, this.address + offset, count);
    }
    /// <summary>
    /// Copies count bytes of the memory, from offset, into buffer at bufferOffset.
    /// </summary>
    public void CopyRegion(int offset, byte[] buffer, int bufferOffset, int count) {
        Marshal.Copy(this.address + offset, buffer, bufferOffset, count);
    }
}
