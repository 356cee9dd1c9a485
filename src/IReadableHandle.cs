/*
 * Declares a disposable handle read by request code into a uint, a byte or a raw buffer.
 */
using System;

internal interface IReadableHandle : IDisposable
{
    int Read(uint request, ref uint value);
    int Read(uint request, ref byte value);
    int Read(uint request, IntPtr buffer);
}
