/*
 * Declares a dispatch-only, enumerable COM collection whose default indexer takes up to two
 * optional VARIANT indices and reads or writes a VARIANT value.
 */
using System.Collections;

[System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.TypeIdentifier]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.ComImport]
public interface IComCollection : IEnumerable
{
    /// <summary>
    /// DispId 0 is the COM default member, so a client that indexes the collection directly reaches
    /// this indexer; both accessors must repeat the same 0.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    object this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object firstIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object secondIndex]
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(0)]
        get;
        // The setter takes the same two optional In VARIANT indices as the getter, so a value can
        // be assigned through one index or through two.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [param: System.Runtime.InteropServices.In]
        [param: System.Runtime.InteropServices.Optional]
        [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        set;
    }

}
