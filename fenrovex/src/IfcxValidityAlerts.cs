/*
 * Exposes four read-only flags, each read by a separate call into the COM object through the dual
 * vtable in declaration order; nothing is cached here, so reading a flag twice makes two calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// Warnings about a signature that do not make it invalid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("95391436-ECA3-4F4A-9339-2D63D3AB1C6C")]
    [ComImport]
    public interface IfcxValidityAlerts
    {
        [DispId(201)]
        bool HashAlgorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        bool PdfSubFilter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(203)]
        bool SigningTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// SigningTimePAdES is a separate flag from SigningTime, so a caller that checks only one
        /// of them can miss the other alert.
        /// </summary>
        [DispId(204)]
        bool SigningTimePAdES { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
