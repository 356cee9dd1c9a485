/*
 * Exercises the native-memory and Linux system-call wrappers: MemoryWindow views over a
 * NativeBuffer, NativeFileHandle descriptors, DeviceControl requests on an open file, and
 * NativeEpoll waiting on a fifo. Each test builds its own buffer, temporary file or fifo and
 * removes it before it ends, so the tests share no state. The epoll test needs the mkfifo tool,
 * and it waits through the retrying Wait helper because a signal can interrupt the kernel wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public class NativeTests
{
    [Fact]
    public void WindowChecksItsBoundsAndWritesThroughToTheSource()
    {
        using (NativeBuffer source = new NativeBuffer(100))
        {
            // A window must fit inside its source: offset 90 with length 11 ends at 101, one past
            // the 100 bytes, and offset 101 starts past the end even with length 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => new MemoryWindow(source, 90, 11, false));
            Assert.Throws<ArgumentOutOfRangeException>(() => new MemoryWindow(source, 101, 0, false));
            MemoryWindow window = new MemoryWindow(source, 90, 10, false);
            // The window is a view, not a copy: its address is the source address plus the offset,
            // so window index 3 is source byte 93.
            Assert.Equal(source.GetAddress() + 90, window.GetAddress());
            window[3] = 7;
            Assert.Equal(7, source.ReadByte(93));
            Assert.Throws<ArgumentOutOfRangeException>(() => window[10]);
            // CopyRegion writes the two array bytes into window indexes 8 and 9, which are source
            // bytes 98 and 99; reading two bytes from index 9 would reach index 10, so that call
            // throws.
            window.CopyRegion(new byte[] { 1, 2 }, 0, 8, 2);
            byte[] copy = new byte[2];
            source.CopyRegion(98, copy, 0, 2);
            Assert.Equal(new byte[] { 1, 2 }, copy);
            Assert.Throws<ArgumentOutOfRangeException>(() => window.CopyRegion(9, copy, 0, 2));
            window[0] = 1;
            // The enumerator yields the bytes as they were when it was obtained, so the later
            // write of 9 shows only in a fresh enumeration.
            IEnumerator<byte> bytes = window.GetEnumerator();
            window[0] = 9;
            bytes.MoveNext();
            Assert.Equal(1, bytes.Current);
            Assert.Equal(9, new List<byte>(window)[0]);
            // A window built with false as its last argument leaves its source allocated when it
            // is disposed.
            window.Dispose();
            Assert.NotEqual(IntPtr.Zero, source.GetAddress());
        }
    }

    [Fact]
    public void OwningWindowDisposesItsSourceOnce()
    {
        NativeBuffer source = new NativeBuffer(16);
        // With true the window owns its source: disposing the window frees the source and zeroes
        // the window's length, and a second Dispose does not throw.
        MemoryWindow window = new MemoryWindow(source, 4, 8, true);
        window.Dispose();
        Assert.Equal(IntPtr.Zero, source.GetAddress());
        Assert.Equal(0, window.GetLength());
        window.Dispose();
    }

    private static string TempFile(byte[] content)
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, content);
        return path;
    }

    [Fact]
    public void FileHandleOpensAndClosesAPath()
    {
        string path = TempFile(new byte[1]);
        NativeFileHandle handle = new NativeFileHandle(path, OpenFlags.ReadOnly);
        Assert.True(handle.GetId() > 0);
        Assert.Equal(path, handle.GetDescription());
        handle.Dispose();
        Assert.Equal(0, handle.GetId());
        Assert.Null(handle.GetDescription());
        int descriptor = NativeFileHandle.OpenWithFlags(path, OpenFlags.ReadWrite);
        Assert.True(NativeFileHandle.TryClose(descriptor));
        // The test expects false for descriptor 0, and -1 rather than an exception for a path that
        // does not exist.
        Assert.False(NativeFileHandle.TryClose(0));
        Assert.Equal(-1, NativeFileHandle.OpenWithFlags(path + ".missing", OpenFlags.ReadOnly));
        File.Delete(path);
    }

    [Fact]
    public void IoctlReportsTheUnreadBytesOfAFile()
    {
        string path = TempFile(new byte[10]);
        using (DeviceControl control = new DeviceControl(NativeFileHandle.OpenFile(path, OpenFlags.ReadOnly)))
        {
            uint unread = 0;
            // Request 0x541B on the fresh ten-byte file returns 0 and writes 10 into unread; the
            // unknown request 0x1234 returns -1.
            Assert.Equal(0, control.Read(0x541B, ref unread));
            Assert.Equal(10u, unread);
            Assert.Equal(-1, control.Read(0x1234, ref unread));
        }
        File.Delete(path);
    }

    /// <summary>
    /// epoll_wait gives -1 when a signal interrupts it, and the runtime signals every thread at
    /// each collection, so the wait is made again, for ten seconds at most.
    /// </summary>
    private static int Wait(int epoll, IntPtr events, int timeout)
    {
        Stopwatch clock = Stopwatch.StartNew();
        int count;
        do
        {
            count = NativeEpoll.EpollWait(epoll, events, 1, timeout);
        }
        while (count == -1 && clock.ElapsedMilliseconds < 10000);
        return count;
    }

    [Fact]
    public void EpollReportsAFifoReadableOnceAByteIsWritten()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Process.Start("mkfifo", path).WaitForExit();
        // The kernel's epoll_event is 12 bytes on x86-64 and 16 on Arm64; 16 are kept for each.
        IntPtr events = Marshal.AllocHGlobal(16);
        // Opening the fifo for both reading and writing, without blocking, gives it a reader,
        // which lets the later File.WriteAllBytes open it for writing.
        using (NativeFileHandle fifo = new NativeFileHandle(path, OpenFlags.ReadWrite | OpenFlags.NonBlocking))
        {
            int epoll = NativeEpoll.EpollCreate(1);
            Assert.True(epoll > 0);
            NativeEpoll.EpollEvent readable = new NativeEpoll.EpollEvent();
            // Event mask 1 is the same bit checked in the reported event below; the one unmanaged
            // block serves as input to EpollControl and as the output buffer of each wait.
            readable.Events = 1;
            readable.Data.Descriptor = fifo.GetId();
            Marshal.StructureToPtr(readable, events, false);
            Assert.Equal(0, NativeEpoll.EpollControl(epoll, 1, fifo.GetId(), events));
            // Nothing has been written yet, so a 50 ms wait reports no ready descriptor.
            Assert.Equal(0, Wait(epoll, events, 50));
            File.WriteAllBytes(path, new byte[] { 1 });
            Assert.Equal(1, Wait(epoll, events, 1000));
            Assert.Equal(1, Marshal.ReadInt32(events) & 1);
            // The epoll descriptor is a plain integer, so it is closed here through TryClose
            // before the fifo handle is disposed.
            NativeFileHandle.TryClose(epoll);
        }
        Marshal.FreeHGlobal(events);
        File.Delete(path);
    }
}
