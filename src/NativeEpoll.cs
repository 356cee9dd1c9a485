/*
 * Binds the Linux epoll calls in libc.so.6 and lays out their event structure by hand.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

internal static class NativeEpoll
{
    [DllImport("libc.so.6", EntryPoint = "epoll_create")]
    public static extern int EpollCreate(int size);

    [DllImport("libc.so.6", EntryPoint = "epoll_ctl")]
    public static extern int EpollControl(int epollDescriptor, int operation, int fileDescriptor, IntPtr epollEvent);

    [DllImport("libc.so.6", EntryPoint = "epoll_wait")]
    public static extern int EpollWait(int epollDescriptor, IntPtr events, int maxEvents, int timeout);

    /// <summary>
    /// Data starts at byte 4, directly after the 32-bit Events mask, with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct EpollEvent
    {
        [FieldOffset(0)]
        public int Events;
        [FieldOffset(4)]
        public EpollData Data;
    }

    /// <summary>
    /// All four fields share offset 0, so EpollData is a union: the same bytes are read through
    /// whichever member is used, and its size is that of the 8-byte Word64.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct EpollData
    {
        [FieldOffset(0)]
        public IntPtr Pointer;
        [FieldOffset(0)]
        public int Descriptor;
        [FieldOffset(0)]
        public uint Word32;
        [FieldOffset(0)]
        public ulong Word64;
    }
}
