/*
 * Declares a COM dual collection interface over the services, read by count and index or by name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The remote signature services configured for the SDK; each is an IfcxQuatevioSignService or
    /// an IfcxQuatevioAutomaticSignService.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5735EF47-6F20-495E-9391-693E40D2E34F")]
    [ComImport]
    public interface IfcxServices
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Both lookups return the base IfcxService. Casting the result to a derived service
        /// interface makes the runtime query the COM object for it, and that cast throws
        /// InvalidCastException when the interface is not supported.
        /// </summary>
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IfcxService GetService([In] int AIndex);

        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IfcxService GetServiceByName([In][MarshalAs(UnmanagedType.BStr)] string AName);
    }
}
