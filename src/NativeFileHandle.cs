/*
 * Wraps a descriptor from the C library's open call and closes it at most once, through Dispose or
 * the finalizer, with zero meaning no handle. GetId exposes the descriptor and GetDescription the
 * path it was opened with.
 */
using System;
using System.Runtime.InteropServices;
internal sealed class NativeFileHandle : IDisposable, IIdentifiedResource {
    private int handle;
    private string path;
    [DllImport("libc.so.6", EntryPoint = "open")]
    private static extern int NativeOpen(string path, int flags);
    [DllImport("libc.so.6", EntryPoint = "close")]
    private static extern int NativeClose(int handle);
    private NativeFileHandle(int handle) {
        this.handle = handle;
    }
    public NativeFileHandle(string path, OpenFlags flags) : this(NativeFileHandle.OpenWithFlags(path, flags)) {
        this.path = path;
    }
    ~NativeFileHandle() {
        this.Release(false);
        GC.SuppressFinalize(this);
    }
    public int GetId() {
        return this.handle;
    }
    public string GetDescription() {
        return this.path;
    }
    public void Dispose() {
        this.Release(true);
        GC.SuppressFinalize(this);
    }
    public static IIdentifiedResource OpenFile(string path, OpenFlags flags) {
        return new NativeFileHandle(path, flags);
    }
    public static int OpenWithFlags(string path, OpenFlags flags) {
        return NativeFileHandle.NativeOpen(path, (int)flags);
    }
    /// <summary>
    /// Reports success only for a nonzero handle that close accepts with 0.
    /// </summary>
    public static bool TryClose(int handle) {
        return handle != 0 && NativeFileHandle.NativeClose(handle) == 0;
    }
    /// <summary>
    /// Zeroing handle after the close keeps Dispose and the finalizer from closing it twice.
    /// </summary>
    private void Release(bool disposing) {
        if (this.handle != 0) {
            NativeFileHandle.NativeClose(this.handle);
            this.handle = 0;
            this.path = null;
        }
    }
}
