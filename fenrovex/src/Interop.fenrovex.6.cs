namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IfcxSignature Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4F230219-D1F7-417A-BC5D-C45AF97606CD")]
    public interface IfcxSignature {
        
        /// <summary>
        /// Buffer arrives as a VARIANT the COM server fills, so the caller must cast the result;
        /// the bool return reports success and no exception is raised when rendering fails, so it
        /// must be checked before Buffer is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(216)]
        bool SaveBiometricDataSignatureToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        /// <summary>
        /// Same rendering options as the buffer variant, but the image is written to AFilename; a
        /// false return is the only failure signal on this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(217)]
        bool SaveBiometricDataSignatureToBitmapFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        /// <summary>
        /// Writes the photo held in the biometric data as JPEG; the bool result must be checked
        /// because the call itself does not throw on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(219)]
        bool SaveBiometricDataPhotoToJpegFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// Buffer is marshaled as a VARIANT out parameter and only carries data when the method
        /// returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(220)]
        bool SaveBiometricDataPhotoToJpegFileBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// ABiometricDataType is passed as a COM interface pointer, so the caller must supply a
        /// live fcxBiometricDataType object rather than a plain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(221)]
        bool SaveBiometricDataChartToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] [MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(222)]
        bool SaveBiometricDataChartToBitmapFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] [MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        
        /// <summary>
        /// AFrameRate is passed to the component as a plain int and is not checked on the managed
        /// side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(223)]
        bool SaveBiometricDataSignatureToGifAnimatedBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(224)]
        bool SaveBiometricDataSignatureToGifAnimatedFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        /// <summary>
        /// DispId 213 is out of sequence with the neighbouring members; late-bound callers are
        /// dispatched by DispId, so these numbers must stay exactly as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        bool SaveSignedPdfVersionToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// The signed PDF comes back in a VARIANT; test the bool result before casting Buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(225)]
        bool SaveSignedPdfVersionToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Unlike the other buffer methods, this out parameter is named ABuffer, which matters for
        /// callers that bind arguments by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(242)]
        bool SaveBiometricDataToISOBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(243)]
        bool SaveBiometricDataToISOFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// Verification results and certificate of the signature. SignatureIndex is the position
        /// that a "SignatureIndex=" parameter names.
        /// </summary>
        [DispId(301)]
        int SignatureIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(302)]
        fenrovexCertificate Certificate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(303)]
        fcx_SignatureValidity Validity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(304)]
        string ValidityErrorInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(305)]
        fcx_CertificateReliability CertificateReliability { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(306)]
        string CertificateUnreliabilityReason { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(307)]
        fcx_DigitalSignatureType DigitalSignatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(308)]
        fcx_SignatureType SignatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(309)]
        fcx_SignatureCertificateType SignatureCertificateType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(310)]
        string Algorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(311)]
        DateTime SigningTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(312)]
        IfcxTimestampInfo TimestampInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(313)]
        IfcxValidityAlerts ValidityAlerts { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(314)]
        IfcxCertificateAlerts CertificateAlerts { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(315)]
        fcxSignatures Countersignatures { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    /// <summary>
    /// IfcxSignatureActivity Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BBC33929-3E22-459B-B74C-0B928951936B")]
    public interface IfcxSignatureActivity {
        
        /// <summary>
        /// Returns a fcx_ValidationCode value instead of a bool, so callers must compare against
        /// the enum members rather than test for true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        fcx_ValidationCode Validate();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void ExitAll();
    }
    
    /// <summary>
    /// IfcxSignatureField Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FAC5A034-A602-47D1-B238-46313E230D13")]
    public interface IfcxSignatureField {
        
        /// <summary>
        /// Declared as a method with no arguments, so on the managed side it is called with
        /// parentheses, not read as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(234)]
        bool KeySearchIsRegExpr();
        
        /// <summary>
        /// AField crosses as an interface pointer; passing null hands a null pointer straight to
        /// the COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(237)]
        void Copy([In] [MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(238)]
        void DeleteBackground();
    }
    
    /// <summary>
    /// IfcxSignatureFields Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B454A008-0A80-4481-A3BA-D6181D2C1E15")]
    public interface IfcxSignatureFields {
        
        /// <summary>
        /// The new field is created by the collection itself, so fields are obtained through Add
        /// rather than constructed directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxSignatureField Add();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void Sort([In] fcx_SignatureFieldsSortType ASortType);
        
        /// <summary>
        /// Index is passed as a raw int, so the caller has to keep it in the range the collection
        /// currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void Delete([In] int Index);
    }
    
    /// <summary>
    /// IfcxSignatureProcess Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2D0890F9-64D5-45BC-BE87-F5D7134F2FE1")]
    public interface IfcxSignatureProcess {
        
        /// <summary>
        /// The result is a fcx_ProcessConfirmedOperation value, so the caller learns which
        /// operation was confirmed and not merely whether confirmation succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        fcx_ProcessConfirmedOperation ConfirmSign();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        bool Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        bool Resign();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        bool Suspend();
    }
    
    /// <summary>
    /// IfcxSignatureSchemas Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("9893D43A-EED5-4DD7-88BC-F062237FE109")]
    public interface IfcxSignatureSchemas {
        
        /// <summary>
        /// FieldId is marshaled as a BSTR; a null string is sent as a null BSTR, not as an empty
        /// one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxSignatureSchema Add([In] [MarshalAs(UnmanagedType.BStr)] string FieldId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void Clear();
    }
    
    /// <summary>
    /// IfcxSignatures Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D26DF2F9-79B2-49F6-BFCF-033E922ACAAB")]
    public interface IfcxSignatures {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        bool Valid();
        
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxSignature Item([In] int AIndex);
    }
    
    /// <summary>
    /// IfcxStamp Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("71D98DCD-41B3-4560-AC78-FF6348283E09")]
    public interface IfcxStamp {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void Clear();
    }
    
    /// <summary>
    /// IfcxStream Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BA44DAA1-31B0-4D32-A4D9-51B073F0B5BC")]
    public interface IfcxStream {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
    }
    
    /// <summary>
    /// IfcxTabletInfo Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C69A01CD-B572-47EF-9C85-0B715F10F476")]
    public interface IfcxTabletInfo {
        
        /// <summary>
        /// Each call returns a COM object wrapped in a runtime callable wrapper, which the caller
        /// may release once it is done with it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(212)]
        fcxHIDInfo GetHIDInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        void SetAsCurrentTablet();
        
        /// <summary>
        /// Takes a width and returns a height, and ScaledWidth does the reverse; the argument and
        /// the result are opposite dimensions, so they must not be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(216)]
        int ScaledHeight([In] int AWidth);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(217)]
        int ScaledWidth([In] int AHeight);
    }
    
    /// <summary>
    /// IfcxTabletUIButtons Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FD43C4A8-1E53-4510-A66F-E92E5C399832")]
    public interface IfcxTabletUIButtons {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Clear();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxTabletUIButton Add();
    }
    
    /// <summary>
    /// IfcxTabletUIForm Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("47C7BB4A-4188-40E8-B84F-3F4B8BEAF020")]
    public interface IfcxTabletUIForm {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void Clear();
    }
    
    /// <summary>
    /// IfcxTabletUIFormEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("FCA44850-4553-4B78-B6DF-9AED5E8221DA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTabletUIFormEvents {
        
        /// <summary>
        /// This interface is declared with InterfaceType 2, which makes it a dispatch-only event
        /// interface, so the sink is reached through IDispatch by DispId and those DispIds must
        /// match the component exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void OnShow([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Struct)] object AAppearance);
        
        /// <summary>
        /// Both arguments are interface pointers owned by the component and are valid for the
        /// duration of the callback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void OnButtonClick([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIButton AButton);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void OnBeforePaint([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);
    }
    
    /// <summary>
    /// Delegate EventProvider for event sink OnBeforePaint
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTabletUIFormEvents_OnBeforePaintEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);
    
    /// <summary>
    /// Delegate EventProvider for event sink OnButtonClick
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTabletUIFormEvents_OnButtonClickEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIButton AButton);
    
    /// <summary>
    /// Delegate EventProvider for event sink OnShow
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTabletUIFormEvents_OnShowEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Struct)] object AAppearance);
    
    /// <summary>
    /// IfcxTabletUIFormEvents_Event Interface
    /// </summary>
    [ComEventInterface(typeof(IfcxTabletUIFormEvents), typeof(IfcxTabletUIFormEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxTabletUIFormEvents_Event {
        
        event IfcxTabletUIFormEvents_OnShowEventHandler OnShow;
        
        event IfcxTabletUIFormEvents_OnButtonClickEventHandler OnButtonClick;
        
        event IfcxTabletUIFormEvents_OnBeforePaintEventHandler OnBeforePaint;
    }
    
    /// <summary>
    /// IfcxTabletUIManager Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("AA329AF8-BFF2-4AA8-931F-34BADB08C9DA")]
    public interface IfcxTabletUIManager {
        
        /// <summary>
        /// AForm is passed as an interface, so the form must be a component-created fcxTabletUIForm
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void Show([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void Hide();
    }
    
    /// <summary>
    /// IfcxTabletUIToolBars Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FD69FE1F-9688-4E89-BA1C-D3031C22200E")]
    public interface IfcxTabletUIToolBars {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Clear();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxTabletUIToolBar Add();
    }
    
    /// <summary>
    /// IfcxTablets Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BE4EC337-AFE9-472B-801E-34D6DF8A85ED")]
    public interface IfcxTablets {
        
        /// <summary>
        /// The model id is sent as a BSTR and the position in the collection comes back as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        int IndexOfModelId([In] [MarshalAs(UnmanagedType.BStr)] string AModelId);
    }
    
    /// <summary>
    /// IfcxTemplateEditor Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7E86E153-C89A-4CE2-B4B6-4470E642A643")]
    public interface IfcxTemplateEditor {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        bool ShowUIFromPdfFile([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        bool ShowUIFromPdfBuffer([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.Struct)] object APdfBuffer, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        bool ShowUI([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        bool SaveToTemplate([In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(209)]
        void CloseUI();
    }
    
    /// <summary>
    /// IfcxTemplateEditorEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("ECFBF9A9-DC86-474C-AC92-EBDF7656F557")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTemplateEditorEvents {
        
        /// <summary>
        /// Fired through a dispatch-only interface, so the handler is reached by DispId 201.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void OnAddTemplateField([In] [MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
    }
    
    /// <summary>
    /// Delegate EventProvider for event sink OnAddTemplateField
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
    
    /// <summary>
    /// IfcxTemplateEditorEvents_Event Interface
    /// </summary>
    [ComEventInterface(typeof(IfcxTemplateEditorEvents), typeof(IfcxTemplateEditorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxTemplateEditorEvents_Event {
        
        event IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler OnAddTemplateField;
    }
    
    /// <summary>
    /// IfcxTemplateManagerEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9A009FE8-C882-4BCC-A164-EB1A2B1F95A6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTemplateManagerEvents {
    }
    
    /// <summary>
    /// IfcxTemplateManagerEvents_Event Interface
    /// </summary>
    [ComEventInterface(typeof(IfcxTemplateManagerEvents), typeof(IfcxTemplateManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxTemplateManagerEvents_Event {
    }
}
