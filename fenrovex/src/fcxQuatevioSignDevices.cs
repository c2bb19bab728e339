/*
 * Declares the device-name list that a sign service's GetDevices returns: Count gives its size,
 * and GetName reads one name by index. With no InterfaceType attribute the interface is treated as
 * dual, so the order of its members fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The names of the signature devices of a remote account.
    /// </summary>
    [ComImport, Guid("5A5AB055-2DF2-44E3-8E03-065F702CBA08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxQuatevioSignDevices
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetName([In] int AIndex);
    }
}
