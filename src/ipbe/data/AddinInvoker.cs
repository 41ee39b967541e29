/*
 * Delegate marshaled as a cdecl function pointer, taking an IntPtr and returning int.
 */
using System;
using System.Runtime.InteropServices;

namespace ipbe.data
{
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate int AddinInvoker(IntPtr puser);
}
