/*
 * Binds the license component. Callers use fcxLicense, and its CoClass attribute makes new
 * fcxLicense() create fcxLicenseClass, which activates the COM class by its own Guid. The class's
 * extern members have no managed body, and the runtime forwards each call to the COM object.
 * DispIds are written in hex, so 0xc9 is 201 and 0xd1 is 209, while UpdateCertificate uses decimal
 * 210.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because fcxLicense also inherits IfcxLicenseEvents_Event, one reference both calls the
    /// methods and exposes the license events.
    /// </summary>
    [ComImport, Guid("A215E51D-FA57-4CEA-9D93-7EB49CB57FAE"), CoClass(typeof(fcxLicenseClass))]
    public interface fcxLicense : IfcxLicense, IfcxLicenseEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes event source interface names as a nul-separated string ended by a
    /// double nul; here it names one.
    /// </summary>
    [Guid("C06E1C95-D829-4DD9-A3F5-8A4E500C6C5B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("fcx.IfcxLicenseEvents\0\0"), ComImport]
    public class fcxLicenseClass : IfcxLicense, fcxLicense, IfcxLicenseEvents_Event
    {
        /// <summary>
        /// Request reports through its bool and the out AMessage, while a failing HRESULT raises an
        /// exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern bool Request([In, MarshalAs(UnmanagedType.BStr)] string ABrandID, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.Interface)] fcxLicenseData AData, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxLicenseStatus LicenseStatus([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern bool Retrieve([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern bool Delete([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        /// <summary>
        /// RequestToBuffer puts its out VARIANT buffer first and then takes the same arguments as
        /// Request in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern bool RequestToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string ABrandID, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.Interface)] fcxLicenseData AData, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern bool RetrieveFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern bool MoveToFile([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxLicenseData LicenseData([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate);
        /// <summary>
        /// UpdateCertificate takes the certificate file and its password as BSTRs alongside the
        /// token.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern bool UpdateCertificate([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string ACertFile, [In, MarshalAs(UnmanagedType.BStr)] string ACertPassword);
    }
}
