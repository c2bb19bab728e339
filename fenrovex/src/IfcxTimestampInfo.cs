/*
 * Gives read-only access to a timestamp's Time and its serial number as a hex BSTR; both getters
 * bind through the dual vtable, so Time must stay declared before SerialNumberHex.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("54F9AD86-467C-4FA2-A68C-2F269A425476")]
    [ComImport]
    public interface IfcxTimestampInfo
    {
        [DispId(201)]
        DateTime Time { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        string SerialNumberHex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
