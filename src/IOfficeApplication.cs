/// <summary>
/// Declares the COM interface of an Office application, limited to RunMacro and a read-only
/// Workbook property. TypeIdentifier with this Guid lets the local declaration stand in for the
/// matching type in the application's type library. No InterfaceType is given, so it uses the
/// default dual layout instead of being dispatch-only like the neighbouring interfaces. RunMacro
/// takes three optional VARIANT arguments, and LCIDConversion(3) has the marshaller add the
/// caller's locale id as a fourth unmanaged argument after them.
/// </summary>
[System.Runtime.InteropServices.Guid("000208DA-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.TypeIdentifier]
[System.Runtime.InteropServices.ComImport]
public interface IOfficeApplication
{
    [System.Runtime.InteropServices.DispId(277)]
    [System.Runtime.InteropServices.LCIDConversion(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RunMacro([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object first, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object second, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object third);

    [System.Runtime.InteropServices.DispId(494)]
    IScriptObject Workbook
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(494)]
        get;
    }

}
