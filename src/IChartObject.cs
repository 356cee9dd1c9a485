/*
 * Declares a dispatch-only COM interface for a chart object, tied to Excel's type by
 * TypeIdentifier and its Guid, with one read-only Chart property.
 */
using System;

[System.Runtime.InteropServices.TypeIdentifier]
[System.Runtime.InteropServices.Guid("000208CF-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.ComImport]
public interface IChartObject
{
    /// <summary>
    /// Calls are routed by this DispId, so 7 has to equal Excel's id for the property, and the
    /// getter repeats it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    aha Chart
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispId(7)]
        get;
    }

}
