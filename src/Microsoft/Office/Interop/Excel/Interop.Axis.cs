using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Interop.Excel
{
    [System.Runtime.InteropServices.TypeIdentifier]
	[System.Runtime.InteropServices.Guid("00020848-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport]
	public interface Axis
	{
		/// <summary>
		/// AxisTitle is read-only and returns the local IChartTitle type, marshalled as an
		/// interface pointer, so its Caption and Value can be used directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		IChartTitle AxisTitle
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(82)]
			get;
		}

		/// <summary>
		/// HasTitle lists its setter before its getter; with dispatch calls that order has no
		/// effect, and the same is true of TickLabelPosition.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		bool HasTitle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(54)]
			set;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(54)]
			get;
		}

		/// <summary>
		/// MaximumScale, a double with id 35, and its automatic flag MaximumScaleIsAuto, with id
		/// 36, are separate properties, so the value and the flag are read and written by separate
		/// calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		double MaximumScale
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(35)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(35)]
			set;
		}

		[System.Runtime.InteropServices.DispId(36)]
		bool MaximumScaleIsAuto
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(36)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(36)]
			set;
		}

		/// <summary>
		/// MinimumScale and MinimumScaleIsAuto mirror the maximum pair, using ids 33 and 34 where
		/// the maximum pair uses 35 and 36.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		double MinimumScale
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(33)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(33)]
			set;
		}

		[System.Runtime.InteropServices.DispId(34)]
		bool MinimumScaleIsAuto
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(34)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(34)]
			set;
		}

		/// <summary>
		/// TickLabelPosition is typed by Excel's XlTickLabelPosition enum, whose value is passed
		/// through the dispatch call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		XlTickLabelPosition TickLabelPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(28)]
			set;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[System.Runtime.InteropServices.DispId(28)]
			get;
		}
	}
}
