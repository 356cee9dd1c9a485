/*
 * Declares the COM chart-title interface, with read and write access to a caption string and to a
 * value of any type.
 */
using System;

/// <summary>
/// TypeIdentifier and this Guid let the local copy match Excel's type. InterfaceIsIDispatch means
/// dispatch-only, so calls are routed by DispId and the ids must match Excel's.
/// </summary>
[System.Runtime.InteropServices.TypeIdentifier]
[System.Runtime.InteropServices.Guid("0002084A-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.ComImport]
public interface IChartTitle
{
    /// <summary>
    /// The getter marshals Caption as a BSTR, the COM string type, and shares DispId 138 with the
    /// setter because a COM property's get and put use one id.
    /// </summary>
    [System.Runtime.InteropServices.DispId(138)]
    string Caption
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(138)]
        get;
        // The setter takes the new caption as an In BSTR, so the string only travels into the COM
        // object and nothing comes back through the parameter.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(138)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// Value is marshalled as UnmanagedType.Struct, that is a VARIANT, so its getter can return,
    /// and its setter accept, text, numbers or other types as boxed objects.
    /// </summary>
    [System.Runtime.InteropServices.DispId(134)]
    object Value
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(134)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(134)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set;
    }

}
