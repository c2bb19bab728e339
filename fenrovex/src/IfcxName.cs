/*
 * Declares the dual COM interface for a name. GetValueByOID reads one value by an OID string, and
 * ten read-only properties, such as Country and CommonName, return strings. Each property has only
 * a getter, so no setter slots exist.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The Dispatchable and Dual type-library flags mean that members can be
    /// reached through IDispatch by DispId as well as through the vtable; the DispIds must match
    /// the component's type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F67FD915-6309-4A1C-8197-231F79AA8A03")]
    [ComImport]
    public interface IfcxName
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime, not managed IL, makes the
        /// call; the OID and the result both cross as BSTR strings.
        /// </summary>
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetValueByOID([In][MarshalAs(UnmanagedType.BStr)] string AOID);

        /// <summary>
        /// Each getter takes one vtable slot in declaration order after GetValueByOID, so Country
        /// is the slot right after it; DispIds 301 to 310 are used for the same members by
        /// IDispatch calls.
        /// </summary>
        [DispId(301)]
        string Country { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(302)]
        string StateOrProvince { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(303)]
        string Locality { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(304)]
        string CommonName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(305)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(306)]
        string Surname { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(307)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(308)]
        string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(309)]
        string Organization { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This is the last getter; a property added above it would shift its vtable slot.
        /// </summary>
        [DispId(310)]
        string OrganizationUnit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
