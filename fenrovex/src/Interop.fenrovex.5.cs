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
        /// Each member is bound to the native object at run time through the COM vtable; the method
        /// order in this interface is its slot order and must not change.
        /// </summary>
        [DispId(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetValueByOID([In][MarshalAs(UnmanagedType.BStr)] string AOID);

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

        [DispId(310)]
        string OrganizationUnit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Derived COM interfaces must redeclare every base member, in vtable order, before their own;
    /// the runtime does not lay out inherited COM members from the base declaration, so the
    /// signing-service calls are repeated here and must stay identical to IfcxQuatevioSignService.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("337750E0-313D-4C46-8DB0-D505270B50C7")]
    [ComImport]
    public interface IfcxQuatevioAutomaticSignService : IfcxQuatevioSignService
    {
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms([In] int AIdOtp);

        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        /// <summary>
        /// The variants ending in 2 return an error text through the out parameter, while the plain
        /// variants have no such parameter for reporting a failure.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(304)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(305)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        [DispId(306)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetAvailableSignatures([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        /// <summary>
        /// The OTP identifier passed here belongs with the one used for SendOtpSms; the returned
        /// string is marshalled from a BSTR that the marshaller frees after copying.
        /// </summary>
        [DispId(309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string OpenSignatureSession([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [In][MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        
        /// <summary>
        /// Returns a count of seconds as a 32-bit integer.
        /// </summary>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SessionTimeRemainingSec();

        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseSignatureSession();
    }

    /// <summary>
    /// Base of the automatic sign service; the DispIds 301 to 312 here are shared with the derived
    /// interface, and gaps such as 307 and 311 are left as they are.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("04C0D59D-E630-453A-9E38-0DC181BE974B")]
    [ComImport]
    public interface IfcxQuatevioSignService : IfcxService
    {
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms([In] int AIdOtp);

        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(304)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(305)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        [DispId(306)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetAvailableSignatures([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string OpenSignatureSession([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [In][MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SessionTimeRemainingSec();

        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseSignatureSession();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("58AC8BF5-DE7C-4677-A3D9-1D86D0269700")]
    [ComImport]
    public interface IfcxService
    {
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4BAF6EA5-9839-4CFA-89A1-8610D21B54E2")]
    [ComImport]
    public interface IfcxPageSchemas
    {
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPageSchema Add();

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
    }

    /// <summary>
    /// Methods that return bool report success to the caller, and callers should check that value,
    /// because a false result is not turned into an exception.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("64C3C265-3F65-4BF6-96C0-A57AF4B1CAB9")]
    [ComImport]
    public interface IfcxPdf
    {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// The buffer is passed as a VARIANT, because UnmanagedType.Struct on an object parameter
        /// marshals it as a VARIANT; a managed byte array therefore reaches the component as a
        /// SAFEARRAY.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// The second argument decides whether biometric data is removed from the saved output; the
        /// loaded document follows the same rule when SaveToBuffer is used.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearBiometricData);

        /// <summary>
        /// The out buffer is returned as a VARIANT, so on the managed side it arrives as an object
        /// and has to be cast to the array type it holds.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] bool AClearBiometricData);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Normalize([In] fcx_PdfNormalization ANormalization);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RenderPageToFile([In] int APage, [In] int ADPI, [In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AImageFormat);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RenderPageToBuffer([In] int APage, [In] int ADPI, [MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] fcx_ImageFormat AImageFormat);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateAndFlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateFormFieldsAppearances([In] bool ANormalize);

        [DispId(212)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetEmptySignatureFields();

        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(214)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// Returns an integer status rather than a bool, so the caller has to read the value
        /// instead of testing it for true or false.
        /// </summary>
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TryPassword([In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(218)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string ExtractPageText([In] int APage, [In] int AExtractionMethod);

        /// <summary>
        /// The page range is passed as a string, and AMaxElements limits how many matches come
        /// back.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPDFSearchElements GetSearchElements([In][MarshalAs(UnmanagedType.BStr)] string AText, [In] bool ACaseSensitive, [In] bool AWholeWord, [In] int AMaxElements, [In][MarshalAs(UnmanagedType.BStr)] string APageRange);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("58ACA8A2-3D98-48BA-B60C-46D1910AD2DA")]
    [ComImport]
    public interface IfcxPdfRect
    {
        /// <summary>
        /// Returns the rectangle as a parameter string.
        /// </summary>
        [DispId(207)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string ToParam();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("411D6A29-DCB6-4D4C-B500-326DE218A6D7")]
    [ComImport]
    public interface IfcxSetting
    {
        /// <summary>
        /// The tab set is passed as a COM interface pointer.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUI([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearDefaultUserChoices();

        /// <summary>
        /// The XML is exchanged as a VARIANT buffer in the same way as the PDF buffers.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXMLBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXMLBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer);

        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowVideoOptions();

        /// <summary>
        /// Writes to or removes from the registry depending on ADelete, so it needs permission to
        /// change the registry keys it uses.
        /// </summary>
        [DispId(319)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegistryConfigureQuatevioSignServices([In] bool ADelete);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUIOnTop([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        /// <summary>
        /// The certificate password is sent as a plain BSTR, so the managed string holding it stays
        /// in memory until it is garbage collected.
        /// </summary>
        [DispId(363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [In][MarshalAs(UnmanagedType.BStr)] string ACertificateFilename, [In][MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4896524C-7F79-4952-9E53-413C273A5E1C")]
    [ComImport]
    public interface IfcxSettingEvents
    {
    }

    [ComEventInterface(typeof(IfcxSettingEvents), typeof(IfcxSettingEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxSettingEvents_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("74AD4A64-293E-4A25-A503-F808226795DD")]
    [ComImport]
    public interface IfcxSettingParamsBuilder : IfcxSetting
    {
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUI([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ClearDefaultUserChoices();

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXMLBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXMLBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer);

        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowVideoOptions();

        [DispId(319)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RegistryConfigureQuatevioSignServices([In] bool ADelete);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveToXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromXmlFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ShowUIOnTop([In][MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);

        [DispId(363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [In][MarshalAs(UnmanagedType.BStr)] string ACertificateFilename, [In][MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);

        /// <summary>
        /// SaveToParams and LoadFromParams take the next DispIds after the base range and carry the
        /// settings as a single string.
        /// </summary>
        [DispId(1001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string SaveToParams();

        [DispId(1002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LoadFromParams([In][MarshalAs(UnmanagedType.BStr)] string AParams);

        /// <summary>
        /// The options below each add their "name=value;" segment to SaveToParams once set; a
        /// flag is written as 1 or 0.
        /// </summary>
        [DispId(1003)]
        bool SignatureNoPdfSignInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1004)]
        bool EncodeSignedFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1005)]
        bool SignatureXMLOriginal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1006)]
        bool SignaturePdfOriginal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1007)]
        bool SignatureNoShowPdfLogo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1008)]
        bool EncodeTimestampFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1009)]
        bool TimestampNoParams { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1010)]
        bool PdfLogoAutoPosition { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1011)]
        bool PdfLogoNoCustomText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1012)]
        bool PdfLogoShowText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(1013)]
        string PdfLogoFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
