namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("64C3C265-3F65-4BF6-96C0-A57AF4B1CAB9"), CoClass(typeof(fcxPdfClass))]
    public interface fcxPdf : IfcxPdf
    {
    }

    /// <summary>
    /// ClassInterface(ClassInterfaceType.None) means no class interface is generated, so callers reach members
    /// only through the implemented interfaces. TypeLibType(TypeLibTypeFlags.FCanCreate) marks the coclass as
    /// creatable. The Guid is the CLSID used to activate the component, so it must match the
    /// registered server exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("ABCF9419-2AFF-4A4A-9BD3-14F49A7C93C1")]
    public class fcxPdfClass : IfcxPdf, fcxPdf
    {
        /// <summary>
        /// Every extern here is implemented by the COM object, not by managed code. Each DispId
        /// must equal the dispatch id in the type library, or late-bound calls will hit a different
        /// member.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromBuffer([MarshalAs(UnmanagedType.Struct), In] object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearBiometricData);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] bool AClearBiometricData);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Normalize([In] fcx_PdfNormalization ANormalization);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RenderPageToFile([In] int APage, [In] int ADPI, [In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AImageFormat);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RenderPageToBuffer([In] int APage, [In] int ADPI, [Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] fcx_ImageFormat AImageFormat);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAndFlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);
        /// <summary>
        /// 210 is decimal here and equals 0xd2, the same id as its neighbours' hex sequence. Keep
        /// the value, not the notation.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateFormFieldsAppearances([In] bool ANormalize);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetEmptySignatureFields();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TryPassword([In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExtractPageText([In] int APage, [In] int AExtractionMethod);
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPDFSearchElements GetSearchElements([In, MarshalAs(UnmanagedType.BStr)] string AText, [In] bool ACaseSensitive, [In] bool AWholeWord, [In] int AMaxElements, [In, MarshalAs(UnmanagedType.BStr)] string APageRange);
    }

    [ComImport, Guid("58ACA8A2-3D98-48BA-B60C-46D1910AD2DA"), CoClass(typeof(fcxPdfRectClass))]
    public interface fcxPdfRect : IfcxPdfRect
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8FA54EE1-BB33-40E7-B81D-7E93C866FE97")]
    public class fcxPdfRectClass : IfcxPdfRect, fcxPdfRect
    {
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToParam();
    }

    [ComImport, Guid("411D6A29-DCB6-4D4C-B500-326DE218A6D7"), CoClass(typeof(fcxSettingClass))]
    public interface fcxSetting : IfcxSetting, IfcxSettingEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each ended by a null character,
    /// with an extra null ending the list. This is why the string ends in "\0\0".
    /// IfcxSettingEvents_Event lets managed code subscribe to those events with += handlers.
    /// </summary>
    [ComSourceInterfaces("fcx.IfcxSettingEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2273D2D1-F3DA-4902-BFB5-D445BAC7ED7E")]
    public class fcxSettingClass : IfcxSetting, fcxSetting, IfcxSettingEvents_Event
    {
        /// <summary>
        /// This class and fcxSettingParamsBuilderClass declare the same members with the same
        /// DispIds. A change to an id must be made in both places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern bool ShowUI([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfd)]
        public virtual extern void ClearDefaultUserChoices();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern void SaveToXMLBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer);
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXMLBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);
        [DispId(0x13a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowVideoOptions();
        [DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegistryConfigureQuatevioSignServices([In] bool ADelete);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x16a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUIOnTop([In, MarshalAs(UnmanagedType.Interface)] fcxSettingTabs ATabsVisible);
        /// <summary>
        /// The certificate password is marshalled as a plain BSTR. The string is held in managed
        /// memory until it is collected.
        /// </summary>
        [DispId(0x16b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [MarshalAs(UnmanagedType.BStr), In] string ACertificateFilename, [MarshalAs(UnmanagedType.BStr), In] string ACertificatePassword);
    }

    [ComImport, Guid("74AD4A64-293E-4A25-A503-F808226795DD"), CoClass(typeof(fcxSettingParamsBuilderClass))]
    public interface fcxSettingParamsBuilder : IfcxSettingParamsBuilder
    {
    }

    /// <summary>
    /// This builder adds SaveToParams and LoadFromParams under ids 0x3e9 and 0x3ea, above the range
    /// shared with fcxSettingClass, so they cannot collide with the shared members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FFA58119-520B-4330-B1E0-1735D752BA58"), ClassInterface(ClassInterfaceType.None)]
    public class fcxSettingParamsBuilderClass : IfcxSettingParamsBuilder, fcxSettingParamsBuilder
    {
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUI([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [DispId(0xfd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDefaultUserChoices();
        [DispId(0x134), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXMLBuffer([MarshalAs(UnmanagedType.Struct), Out] out object ABuffer);
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXMLBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13a)]
        public virtual extern bool ShowVideoOptions();
        [DispId(0x13f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegistryConfigureQuatevioSignServices([In] bool ADelete);
        [DispId(0x14f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToXmlFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [DispId(0x150), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromXmlFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(0x16a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUIOnTop([In, MarshalAs(UnmanagedType.Interface)]  fcxSettingTabs ATabsVisible);
        [DispId(0x16b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RegistryConfigureQuatevioAutomaticSignExtendedService([In] bool ADelete, [MarshalAs(UnmanagedType.BStr), In] string ACertificateFilename, [In, MarshalAs(UnmanagedType.BStr)] string ACertificatePassword);
        /// <summary>
        /// The string returned here is meant to be given back to LoadFromParams.
        /// </summary>
        [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToParams();
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromParams([MarshalAs(UnmanagedType.BStr), In] string AParams);
        [DispId(0x3eb)]
        public virtual extern bool SignatureNoPdfSignInfo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ec)]
        public virtual extern bool EncodeSignedFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ed)]
        public virtual extern bool SignatureXMLOriginal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ee)]
        public virtual extern bool SignaturePdfOriginal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3ef)]
        public virtual extern bool SignatureNoShowPdfLogo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f0)]
        public virtual extern bool EncodeTimestampFileInBase64 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f1)]
        public virtual extern bool TimestampNoParams { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f2)]
        public virtual extern bool PdfLogoAutoPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f3)]
        public virtual extern bool PdfLogoNoCustomText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f4)]
        public virtual extern bool PdfLogoShowText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x3f5)]
        public virtual extern string PdfLogoFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("BBC33929-3E22-459B-B74C-0B928951936B"), CoClass(typeof(fcxSignatureActivityClass))]
    public interface fcxSignatureActivity : IfcxSignatureActivity
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("14D15672-FE2C-4DFD-8246-F46379BCA961")]
    public class fcxSignatureActivityClass : IfcxSignatureActivity, fcxSignatureActivity
    {
        /// <summary>
        /// The result is a fcx_ValidationCode enum value, not a pass/fail flag. Callers should
        /// compare it against the specific codes.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern fcx_ValidationCode Validate();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void ExitAll();
    }

    [ComImport, Guid("4F230219-D1F7-417A-BC5D-C45AF97606CD"), CoClass(typeof(fcxSignatureClass))]
    public interface fcxSignature : IfcxSignature
    {
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2F8BB214-E8C9-4A8E-A055-0696D44F4F1E"), ComImport]
    public class fcxSignatureClass : IfcxSignature, fcxSignature
    {
        /// <summary>
        /// AZoomFactor is a double and is passed through unchecked. Scaling rules belong to the
        /// component.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToBitmapBuffer([MarshalAs(UnmanagedType.Struct), Out] out object Buffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToBitmapFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        public virtual extern bool SaveBiometricDataPhotoToJpegFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        /// <summary>
        /// Unlike most members here, id 220 is written in decimal. It equals 0xdc, between 0xdb and
        /// 0xdd.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataPhotoToJpegFileBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern bool SaveBiometricDataChartToBitmapBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In, MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern bool SaveBiometricDataChartToBitmapFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In, MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        /// <summary>
        /// AFrameRate is an int passed straight to the component. Any limit on it is applied
        /// natively.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToGifAnimatedBuffer([MarshalAs(UnmanagedType.Struct), Out] out object Buffer, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToGifAnimatedFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        /// <summary>
        /// The DispIds in this class are not in declaration order. Declaration order of the class
        /// members does not matter for dispatch, but the ids themselves must stay as registered.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveSignedPdfVersionToFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern bool SaveSignedPdfVersionToBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(0xf2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataToISOBuffer([MarshalAs(UnmanagedType.Struct), Out] out object ABuffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf3)]
        public virtual extern bool SaveBiometricDataToISOFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(0x12d)]
        public virtual extern int SignatureIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12e)]
        public virtual extern fenrovexCertificate Certificate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x12f)]
        public virtual extern fcx_SignatureValidity Validity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x130)]
        public virtual extern string ValidityErrorInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x131)]
        public virtual extern fcx_CertificateReliability CertificateReliability { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x132)]
        public virtual extern string CertificateUnreliabilityReason { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x133)]
        public virtual extern fcx_DigitalSignatureType DigitalSignatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x134)]
        public virtual extern fcx_SignatureType SignatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x135)]
        public virtual extern fcx_SignatureCertificateType SignatureCertificateType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x136)]
        public virtual extern string Algorithm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x137)]
        public virtual extern DateTime SigningTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x138)]
        public virtual extern IfcxTimestampInfo TimestampInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x139)]
        public virtual extern IfcxValidityAlerts ValidityAlerts { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x13a)]
        public virtual extern IfcxCertificateAlerts CertificateAlerts { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x13b)]
        public virtual extern fcxSignatures Countersignatures { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("FAC5A034-A602-47D1-B238-46313E230D13"), CoClass(typeof(fcxSignatureFieldClass))]
    public interface fcxSignatureField : IfcxSignatureField
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("0CE50264-6BCD-4E4D-984A-631FF506250C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxSignatureFieldClass : IfcxSignatureField, fcxSignatureField
    {
        [DispId(0xea), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool KeySearchIsRegExpr();
        /// <summary>
        /// AField is passed as an interface pointer to the source field to copy from.
        /// </summary>
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        public virtual extern void DeleteBackground();
    }

    [ComImport, Guid("B454A008-0A80-4481-A3BA-D6181D2C1E15"), CoClass(typeof(fcxSignatureFieldsClass))]
    public interface fcxSignatureFields : IfcxSignatureFields
    {
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("30D601E9-418B-4DCD-8043-42A1E31F9492"), ComImport]
    public class fcxSignatureFieldsClass : IfcxSignatureFields, fcxSignatureFields
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxSignatureField Add();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// ASortType picks the ordering. Indexes used with Delete refer to the order after the most
        /// recent Sort.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern void Sort([In] fcx_SignatureFieldsSortType ASortType);
        /// <summary>
        /// Index is an int passed as is. An out-of-range value is handled, or rejected, by the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern void Delete([In] int Index);
    }

    [ComImport, Guid("2D0890F9-64D5-45BC-BE87-F5D7134F2FE1"), CoClass(typeof(fcxSignatureProcessClass))]
    public interface fcxSignatureProcess : IfcxSignatureProcess
    {
    }

    [Guid("67652C92-C014-4CE9-8E6D-C5978D4886B2"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxSignatureProcessClass : IfcxSignatureProcess, fcxSignatureProcess
    {
        /// <summary>
        /// This returns a fcx_ProcessConfirmedOperation value describing what happened, so the
        /// caller must branch on it. The other process calls report only success as a bool.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern fcx_ProcessConfirmedOperation ConfirmSign();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Cancel();
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Resign();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Suspend();
    }
}
