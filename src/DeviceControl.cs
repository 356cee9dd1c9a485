/*
 * Forwards control requests to libc's ioctl on a wrapped resource's integer id, passing the
 * argument as a uint, a byte or a raw pointer. The ownership flag given at construction decides
 * whether disposing this object also disposes that resource.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class DeviceControl : IDisposable, IReadableHandle
{
	protected readonly IIdentifiedResource handle;

	protected readonly bool ownsHandle;

	[DllImport ("libc", SetLastError=true)]
	static extern int ioctl(int d, uint request, IntPtr data);

	[DllImport ("libc", SetLastError=true)]
	static extern int ioctl(int d, uint request, ref uint data);

	[DllImport ("libc", SetLastError=true)]
	static extern int ioctl(int d, uint request, ref byte data);

	public DeviceControl (IIdentifiedResource handle) : this (handle, true)
	{
	}

	public DeviceControl (IIdentifiedResource handle, bool own)
	{
		this.handle = handle;
		ownsHandle = own;
	}

	~DeviceControl()
	{
		DisposeCore(false);
	}

	public void Dispose()
	{
		DisposeCore(true);
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The finalizer passes false, so the wrapped resource is released only through an explicit
	/// Dispose call, and only when owned.
	/// </summary>
	protected void DisposeCore(bool disposing)
	{
		if (disposing && ownsHandle) 
			handle.Dispose ();
	}

	public int Read (uint request, ref uint data)
	{
		return ioctl(handle.GetId(), request, ref data);
	}
		
	public int Read (uint request, ref byte data)
	{
		return ioctl(handle.GetId(), request, ref data);
	}

	public int Read (uint request, IntPtr data)
	{
		return ioctl(handle.GetId(), request, data);
	}
}
