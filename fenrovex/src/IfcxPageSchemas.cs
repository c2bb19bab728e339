/*
 * Declares the dual COM interface whose Add returns an fcxPageSchema as an interface pointer, and
 * which also has a Clear call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4BAF6EA5-9839-4CFA-89A1-8610D21B54E2")]
    [ComImport]
    public interface IfcxPageSchemas
    {
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPageSchema Add();

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
    }
}
