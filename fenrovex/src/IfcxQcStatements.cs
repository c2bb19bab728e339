/*
 * Exposes six read-only properties through a COM dual interface: three flags, two integers and one
 * BSTR string. Each is read through a getter that the runtime supplies, and nothing can be set
 * from .NET.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("04F60A0C-1473-4027-ACC0-A63AA61B13FC")]
    [ComImport]
    public interface IfcxQcStatements
    {
        /// <summary>
        /// Each getter takes one vtable slot in declaration order, so the order Compliance, SSCD,
        /// Seal, RetentionPeriod, LimitValue, LimitValueDiv must be kept.
        /// </summary>
        [DispId(201)]
        bool Compliance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        bool SSCD { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(203)]
        bool Seal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Years; 0 when the statement is absent.
        /// </summary>
        [DispId(204)]
        int RetentionPeriod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// 0 when the statement is absent; LimitValueDiv is its currency.
        /// </summary>
        [DispId(205)]
        int LimitValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The BSTR return attribute sits on the getter, because that accessor is the method whose
        /// result is marshaled.
        /// </summary>
        [DispId(206)]
        string LimitValueDiv { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
