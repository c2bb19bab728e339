namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("809D5E74-116D-4FA2-BDB1-92FBBFD636A4"), CoClass(typeof(fcxMonitorManagerClass))]
    public interface fcxMonitorManager : IfcxMonitorManager
    {
    }

    /// <summary>
    /// The Guid is the CLSID that `new` activates through COM. It must match the registered
    /// coclass, or construction fails with a class-not-registered error. FCanCreate marks the
    /// coclass as creatable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C325EB49-D415-49BA-9F3B-DC97B6C60471"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class fcxMonitorManagerClass : IfcxMonitorManager, fcxMonitorManager
    {
        /// <summary>
        /// Extern InternalCall members have no managed body. The runtime forwards each call to the
        /// COM object. Changing a signature or marshalling attribute here changes the native call,
        /// with no compile-time check against the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
        public virtual extern void Identify([In] int ADurationSec);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
        public virtual extern void TurnOffAllSecondaryMonitors();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
        public virtual extern void TurnOnAllSecondaryMonitors();
        /// <summary>
        /// The returned interface is a runtime-callable wrapper. The native object lives until that
        /// wrapper is released, either by garbage collection or by Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(208)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxMonitorInfo GetMonitorFromTabletPCModel([In] fcx_TabletPCModel ATabletPCModel);
    }

    [ComImport, Guid("337750E0-313D-4C46-8DB0-D505270B50C7"), CoClass(typeof(fcxQuatevioAutomaticSignServiceClass))]
    public interface fcxQuatevioAutomaticSignService : IfcxQuatevioAutomaticSignService
    {
    }

    /// <summary>
    /// This class declares the same members and DispIds as fcxQuatevioSignServiceClass. Only the
    /// CLSID differs, so the two share one call shape but activate different coclasses. Keep both
    /// in step when an interface member changes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("AA1673F1-95A9-4742-93DB-45C3602FE4BC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxQuatevioAutomaticSignServiceClass : IfcxQuatevioAutomaticSignService, fcxQuatevioAutomaticSignService
    {
        [DispId(0xc9)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DispIds run upward from 0x12d (301). SessionTimeRemainingSec uses the decimal 310, which
        /// is 0x136, so it sits between OpenSignatureSession (0x135) and CloseSignatureSession
        /// (0x138). A new member must not reuse any of these values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void SendOtpSms([In] int AIdOtp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        /// <summary>
        /// The variants ending in 2 take an extra out BSTR, AErrorMessage, which the caller
        /// receives as a managed string. The variants without it have no channel for a message, so
        /// a caller that needs the text must use the 2 form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern int GetAvailableSignatures([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// The session result comes back as a BSTR return value. The OTP text and the numeric
        /// AIdOtp are passed together, so the id given here is the one used with SendOtpSms or
        /// SendOtpSms2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenSignatureSession([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [In, MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// The remaining time is in whole seconds, as the name states; its unit is fixed by the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern int SessionTimeRemainingSec();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)]
        public virtual extern void CloseSignatureSession();
    }

    [ComImport, Guid("04C0D59D-E630-453A-9E38-0DC181BE974B"), CoClass(typeof(fcxQuatevioSignServiceClass))]
    public interface fcxQuatevioSignService : IfcxQuatevioSignService
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("B7A1A1E8-0B74-471D-A1B6-34606A17E846"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxQuatevioSignServiceClass : IfcxQuatevioSignService, fcxQuatevioSignService
    {
        [DispId(0xc9)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void SendOtpSms([In] int AIdOtp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern int GetAvailableSignatures([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenSignatureSession([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [In, MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern int SessionTimeRemainingSec();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)]
        public virtual extern void CloseSignatureSession();
    }

    [ComImport, Guid("F67FD915-6309-4A1C-8197-231F79AA8A03"), CoClass(typeof(fcxNameClass))]
    public interface fcxName : IfcxName
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("F2DD91E7-5E01-4345-AB78-6460AEDE27FE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxNameClass : IfcxName, fcxName
    {
        /// <summary>
        /// The OID is passed as a BSTR string, not as a parsed object identifier. The caller
        /// supplies the dotted text form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValueByOID([In, MarshalAs(UnmanagedType.BStr)] string AOID);
        [DispId(0x12d)]
        public virtual extern string Country { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12e)]
        public virtual extern string StateOrProvince { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12f)]
        public virtual extern string Locality { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x130)]
        public virtual extern string CommonName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x131)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x132)]
        public virtual extern string Surname { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x133)]
        public virtual extern string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x134)]
        public virtual extern string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x135)]
        public virtual extern string Organization { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x136)]
        public virtual extern string OrganizationUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("74D25292-2344-4562-A105-AA2C2BE7AB40"), CoClass(typeof(fcxMemoryClass))]
    public interface fcxMemory : IfcxMemory
    {
    }

    /// <summary>
    /// Most DispIds here are hex, but SaveSpecimensFileToBuffer and LoadPdfLogoFromBuffer use the
    /// decimal 220 (0xdc) and 230 (0xe6). Both fit the ascending sequence. 0xe0 is not declared in
    /// this class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9AE75AB8-D89C-4705-A763-EC6EA93BB7CF"), ComImport]
    public class fcxMemoryClass : IfcxMemory, fcxMemory
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void Clear();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The managed value
        /// (for example a byte array) is converted to the matching VARIANT type on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void LoadDocumentFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// For out object with UnmanagedType.Struct, the VARIANT filled by the COM side is
        /// converted back to a managed object. The caller must cast it to the type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void SaveSignedDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// These loaders report their outcome through the bool return, marshalled from the COM
        /// boolean. Buffer and Password go in as a VARIANT and a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern bool LoadBiometricDataPdfSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern bool LoadBiometricDataSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern void SaveSignedDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern void SaveSignedDocumentToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern void LoadDocumentFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        /// <summary>
        /// The numbered Load variants return a bool and an out AMessage. The plain
        /// LoadDocumentFromFile has neither, so it gives the caller no message text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        public virtual extern bool LoadDocumentFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern void SaveSpecimensFileToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern void SaveSpecimensFileToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern void SaveSpecimensFileToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        public virtual extern void SaveDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern bool LoadBiometricDataSignerCertFromBuffer2([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// AUnzip is a plain bool parameter passed through as declared. The same AMessage out
        /// string follows the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern bool LoadDocumentFromFile3([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AUnzip, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        public virtual extern void SaveDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// The stream is passed as a COM interface. The native side writes through fcxStream, not
        /// through a System.IO.Stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        public virtual extern void SaveSignedDocumentToStream([In, MarshalAs(UnmanagedType.Interface)] fcxStream AStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern void LoadPdfLogoFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// MultiFileClear and MultiFileAdd come as a pair. Clear resets the list that Add then
        /// builds one filename at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe7)]
        public virtual extern void MultiFileClear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        public virtual extern void MultiFileAdd([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
    }

    [ComImport, Guid("A215E51D-FA57-4CEA-9D93-7EB49CB57FAE"), CoClass(typeof(fcxLicenseClass))]
    public interface fcxLicense : IfcxLicense, IfcxLicenseEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of event interface names ending in a double
    /// null, which is why "\0\0" follows the single name. IfcxLicenseEvents_Event exposes those COM
    /// events as .NET events on this class.
    /// </summary>
    [Guid("C06E1C95-D829-4DD9-A3F5-8A4E500C6C5B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("fcx.IfcxLicenseEvents\0\0"), ComImport]
    public class fcxLicenseClass : IfcxLicense, fcxLicense, IfcxLicenseEvents_Event
    {
        /// <summary>
        /// Request, RequestToBuffer and the other calls take the certificate as an
        /// fcxCertificateToken interface. The same token object is what LicenseStatus, Retrieve,
        /// Delete and LicenseData are given.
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
        /// The buffer comes back first, as an out VARIANT, and the message comes back last. The
        /// parameter order must stay as declared because it is the COM call order.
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
        /// The decimal 210 is 0xd2, directly after LicenseData at 0xd1. 0xd0 is not declared in
        /// this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern bool UpdateCertificate([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string ACertFile, [In, MarshalAs(UnmanagedType.BStr)] string ACertPassword);
    }

    [ComImport, Guid("4BAF6EA5-9839-4CFA-89A1-8610D21B54E2"), CoClass(typeof(fcxPageSchemasClass))]
    public interface fcxPageSchemas : IfcxPageSchemas
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("1F46B8EA-9A35-43CC-9069-4318A013DDC3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxPageSchemasClass : IfcxPageSchemas, fcxPageSchemas
    {
        /// <summary>
        /// Add returns a new fcxPageSchema interface from the COM side. Clear empties the
        /// collection that Add fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPageSchema Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void Clear();
    }
}
