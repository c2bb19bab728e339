/*
 * Declares the dual COM interface for a certificate held by the native component. Its methods save
 * the certificate to a VARIANT buffer or a file in a chosen fcx_CertificateFormat, and call View
 * with an Owner value. They can validate it on its own or against a CA certificate given as a file
 * name or buffer, and compare it with another certificate given as a file, a buffer or a component
 * object. Read-only properties expose the subject and issuer names, serial number, validity dates,
 * demo flag, QC statements and further identity fields. The runtime routes every member to the
 * native object by GUID and DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// Because the interface is dual and imported, its vtable slots follow the order of declaration
    /// here. Reordering members breaks early-bound calls even though the DispIds stay the same.
    /// </summary>
    [ComImport]
    [Guid("434F34F8-E172-4821-BE6E-BA2CE9C44924")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxCertificate
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(206)]
        void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] fcx_CertificateFormat Format);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(207)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string Filename, [In] fcx_CertificateFormat Format);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(208)]
        void View([In] uint Owner);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(213)]
        bool Validate();

        /// <summary>
        /// The CA certificate is named by file here, or passed as a VARIANT buffer to
        /// ValidateWithCABuffer; both report their result as a bool, like Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(223)]
        bool ValidateWithCAFile([In] [MarshalAs(UnmanagedType.BStr)] string CACertificateFilename);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(224)]
        bool ValidateWithCABuffer([In] [MarshalAs(UnmanagedType.Struct)] object CACertificateBuffer);

        /// <summary>
        /// EqualsToCertFile and EqualsToCertBuffer take the other certificate's source plus a
        /// password string. Equals below takes a component certificate object and no password.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(227)]
        bool EqualsToCertFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] [MarshalAs(UnmanagedType.BStr)] string APassword);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(228)]
        bool EqualsToCertBuffer([In] [MarshalAs(UnmanagedType.Struct)] object ABuffer, [In] [MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// This COM Equals is an overload beside object.Equals, not an override, and compares against
        /// another component certificate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(229)]
        bool Equals([In] [MarshalAs(UnmanagedType.Interface)] fenrovexCertificate ACertificate);

        /// <summary>
        /// The properties are read-only: only their getters are declared, each marked InternalCall.
        /// Interface-typed values such as Subject and Issuer come back as COM pointers typed as
        /// fcxName.
        /// </summary>
        [DispId(301)]
        fcxName Subject { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(302)]
        fcxName Issuer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(303)]
        string SerialNumberHex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The DateTime properties carry no MarshalAs, so the interop default applies and each
        /// value crosses the boundary as an OLE Automation DATE.
        /// </summary>
        [DispId(304)]
        DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(305)]
        DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// This bool getter has no MarshalAs, so it uses the default COM mapping, VARIANT_BOOL.
        /// </summary>
        [DispId(306)]
        bool IsDemo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(307)]
        IfcxQcStatements QcStatements { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(308)]
        DateTime SubjectDateOfBirth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(309)]
        string SubjectUniqueID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(310)]
        string IssuerUniqueID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(311)]
        string UserNotice { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
