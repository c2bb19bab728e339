/*
 * Declares a one-member COM dual interface whose only call, ToParam, returns a BSTR marshaled to a
 * .NET string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("58ACA8A2-3D98-48BA-B60C-46D1910AD2DA")]
    [ComImport]
    public interface IfcxPdfRect
    {
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string ToParam();
    }
}
