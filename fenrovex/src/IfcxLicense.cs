/*
 * Declares the dual COM interface that requests, retrieves, deletes and moves licenses, each keyed
 * by a certificate token, and reads a license's status and data. Request and Retrieve each have a
 * buffer form, RequestToBuffer and RetrieveFromBuffer, which move the data as a VARIANT instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A215E51D-FA57-4CEA-9D93-7EB49CB57FAE")]
    public interface IfcxLicense
    {
        /// <summary>
        /// The bool is the COM retval and AMessage comes back as a BSTR out string; a failing
        /// HRESULT throws instead of returning false.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        bool Request([In, MarshalAs(UnmanagedType.BStr)] string ABrandID, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.Interface)] fcxLicenseData AData, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxLicenseStatus LicenseStatus([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        bool Retrieve([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        /// <summary>
        /// ABuffer comes first here, unlike in the other methods. Vtable calls pass arguments by
        /// position, so this parameter order must stay as declared.
        /// </summary>
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        bool RequestToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string ABrandID, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.Interface)] fcxLicenseData AData, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        bool RetrieveFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
        bool MoveToFile([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxLicenseData LicenseData([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        /// <summary>
        /// ACertFile and ACertPassword are marshalled as BSTR strings next to the certificate
        /// token.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateCertificate([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string ACertFile, [In, MarshalAs(UnmanagedType.BStr)] string ACertPassword);
    }
}
