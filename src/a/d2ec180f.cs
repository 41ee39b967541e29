/*
 * Declares a delegate for native callbacks that takes a raw pointer and uses the C calling
 * convention, in which the caller cleans the stack.
 */
using System;
using System.Runtime.InteropServices;

namespace a
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void SymbolQueue(IntPtr puser);
}
