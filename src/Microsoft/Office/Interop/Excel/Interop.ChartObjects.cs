using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Interop.Excel
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeIdentifier]
	[System.Runtime.InteropServices.Guid("000208D0-0000-0000-C000-000000000046")]
	[System.Reflection.DefaultMember("_Default")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface ChartObjects : System.Collections.IEnumerable
	{
		/// <summary>
		/// DefaultMember names _Default and DispId 0 marks it as the COM default member, so
		/// indexing the collection reaches this method; the result is marshalled as an IDispatch
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		object _Default([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Add takes left, top, width and height as four In doubles and returns the new object as
		/// the local IChartObject interface.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[System.Runtime.InteropServices.DispId(181)]
		IChartObject Add([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Width, [System.Runtime.InteropServices.In] double Height);
	}
}
