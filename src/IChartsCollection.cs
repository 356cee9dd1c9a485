/*
 * Declares an enumerable COM collection of charts whose GetChart method takes an optional index
 * passed as a VARIANT.
 */
using System.Collections;
using System.Reflection;

[System.Reflection.DefaultMember("_Default")]
[System.Runtime.InteropServices.TypeIdentifier]
[System.Runtime.InteropServices.Guid("000208DB-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.ComImport]
public interface IChartsCollection : IEnumerable
{
    /// <summary>
    /// LCIDConversion(1) has the marshaller insert the caller's locale id as the unmanaged argument
    /// at position 1, directly after the index.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(181)]
    [System.Runtime.InteropServices.LCIDConversion(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	abu GetChart([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
}
