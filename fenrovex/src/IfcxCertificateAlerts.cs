/*
 * Declares a dual COM interface, identified by its GUID, that exposes one read-only boolean
 * property, AccessMethodCAIssuer, at dispatch ID 201.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5DEC02B5-1B1F-472B-83A0-679F7F549BBC")]
    [ComImport]
    public interface IfcxCertificateAlerts
    {
        [DispId(201)]
        bool AccessMethodCAIssuer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
