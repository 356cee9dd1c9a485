using System;
/// <summary>
/// Linux's open(2) flag bits, passed on to open as their integer value.
/// </summary>
[Flags]
internal enum OpenFlags {
    ReadOnly = 0,
    WriteOnly = 1,
    ReadWrite = 2,
    NonBlocking = 0x800
}
