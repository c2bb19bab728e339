/*
 * Declares the root COM dual interface for a service, with one read-only Name property at DispId
 * 201 that each derived service interface repeats as its first member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("58AC8BF5-DE7C-4677-A3D9-1D86D0269700")]
    [ComImport]
    public interface IfcxService
    {
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
