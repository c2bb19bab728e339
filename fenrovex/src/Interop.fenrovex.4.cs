using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The component is reached through this dual interface. Early-bound calls go through the
    /// vtable in declaration order, so members must not be reordered, inserted or removed.
    /// DispIds only matter for late-bound callers.
    /// </summary>
    [ComImport, Guid("ED016657-4D44-410E-BE6D-FD4CC630E027"),
    TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentViewer
    {
        /// <summary>
        /// AParentHandle is a 32-bit int, so the window handle passed in must fit in 32 bits.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight, [In] bool AToolbarVisible);
        /// <summary>
        /// In COM interface signatures a C# bool marshals as VARIANT_BOOL by default, both for
        /// parameters and for return values.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowUIFromPdfFile([In] bool AModal, [In, MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In, MarshalAs(UnmanagedType.BStr)] string APdfPassword, [In, MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        /// <summary>
        /// APdfBuffer travels as a VARIANT (UnmanagedType.Struct). The object passed must be a type
        /// the marshaler can turn into a VARIANT.
        /// </summary>
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowUIFromPdfBuffer([In] bool AModal, [In, MarshalAs(UnmanagedType.Struct)] object APdfBuffer, [In, MarshalAs(UnmanagedType.BStr)] string APdfPassword, [In, MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseUI();
        [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
        void FirstPage();
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        void PreviousPage();
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        void NextPage();
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        void LastPage();
        [DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomIn();
        [DispId(215), MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomOut();
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomFitPage();
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        void ZoomFitWidth();
        [DispId(218), MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollLeft();
        [DispId(219), MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollRight();
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollUp();
        [DispId(221), MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollDown();
        /// <summary>
        /// DispId jumps from 221 to 224 here. The numbers only need to be unique and match the type
        /// library, not be contiguous.
        /// </summary>
        [DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
        bool GoToSignatureField([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch. Events arrive through Invoke and are matched by
    /// DispId alone, so member order here does not matter, but each DispId must stay as the
    /// component raises it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50E0CECF-889C-44C5-B189-5F35B977107E"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentViewerEvents
    {
        /// <summary>
        /// The event DispIds reuse 201 to 203. That is fine because dispatch IDs are scoped to each
        /// interface.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemplateFieldClick([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadEnd();
        /// <summary>
        /// Twelve flags arrive in one call, in this fixed order. The delegate below must keep the
        /// same order, or handlers will enable the wrong buttons.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        void OnButtonStatusUpdate([In] bool AFirstPageEnabled, [In] bool APreviousPageEnabled, [In] bool ANextPageEnabled, [In] bool ALastPageEnabled, [In] bool AZoomInEnabled, [In] bool AZoomOutEnabled, [In] bool AZoomFitPageEnabled, [In] bool AZoomFitWidthEnabled, [In] bool AScrollLeftEnabled, [In] bool AScrollRightEnabled, [In] bool AScrollUpEnabled, [In] bool AScrollDownEnabled);
    }

    /// <summary>
    /// These delegates are not exposed to COM. They only type the .NET-side event handlers that
    /// mirror the source interface above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler([In] bool AFirstPageEnabled, [In] bool APreviousPageEnabled, [In] bool ANextPageEnabled, [In] bool ALastPageEnabled, [In] bool AZoomInEnabled, [In] bool AZoomOutEnabled, [In] bool AZoomFitPageEnabled, [In] bool AZoomFitWidthEnabled, [In] bool AScrollLeftEnabled, [In] bool AScrollRightEnabled, [In] bool AScrollUpEnabled, [In] bool AScrollDownEnabled);
    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnLoadEndEventHandler();
    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);

    [ComEventInterface(typeof(IfcxDocumentViewerEvents), typeof(IfcxDocumentViewerEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IfcxDocumentViewerEvents_Event
    {
        event IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler OnTemplateFieldClick;
        event IfcxDocumentViewerEvents_OnLoadEndEventHandler OnLoadEnd;
        event IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler OnButtonStatusUpdate;
    }

    /// <summary>
    /// The DispIds start at 212 and run into the 300s, so the numbering continues past what
    /// IfcxTabletInfo declares.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D4ECF24C-B492-470D-91F8-F9B3D3087E1E")]
    public interface IfcxEnSign10TabletInfo : IfcxTabletInfo
    {
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxHIDInfo GetHIDInfo();
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAsCurrentTablet();
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        int ScaledHeight([In] int AWidth);
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        int ScaledWidth([In] int AHeight);
        /// <summary>
        /// The connection outcome is reported through the returned bool.
        /// </summary>
        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect();
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A215E51D-FA57-4CEA-9D93-7EB49CB57FAE")]
    public interface IfcxLicense
    {
        /// <summary>
        /// AMessage is an out BSTR. The marshaler converts it to a managed string and frees the
        /// native copy, so callers get a string to read when the call returns.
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
        /// ABuffer comes back as an out VARIANT. Its concrete .NET type depends on what the
        /// component puts into it.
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
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateCertificate([In, MarshalAs(UnmanagedType.Interface)] fcxCertificateToken ACertificate, [In, MarshalAs(UnmanagedType.BStr)] string ACertFile, [In, MarshalAs(UnmanagedType.BStr)] string ACertPassword);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6E9CA5DC-A76F-4E70-B925-A6C575A9C353"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxLicenseEvents
    {
    }

    [ComEventInterface(typeof(IfcxLicenseEvents), typeof(IfcxLicenseEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IfcxLicenseEvents_Event
    {
    }

    /// <summary>
    /// Declaration order here is the vtable order, not DispId order. Clear (204) sits before
    /// LoadDocumentFromBuffer (201), and that order must be kept exactly for early-bound calls to
    /// land on the right slot.
    /// </summary>
    [ComImport, Guid("74D25292-2344-4562-A105-AA2C2BE7AB40"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxMemory
    {
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDocumentFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataPdfSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [DispId(215), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDocumentFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Hex DispIds from here on. 0xd8 is 216 and 0xd9 is 217, continuing after 215 above.
        /// </summary>
        [DispId(0x000000d8), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(0x000000d9), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        /// <summary>
        /// 0xda is 218. The numbered variants (2, 3) are separate dispatch members, not overloads,
        /// so each keeps its own DispId.
        /// </summary>
        [DispId(0x000000da), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadDocumentFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        /// <summary>
        /// 220 in decimal, while the neighbouring entries are hex. 0xdd below is 221, so the
        /// sequence is unbroken.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(0x000000dd), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(0x000000de), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        /// <summary>
        /// 0xdf is 223. SaveDocumentToBuffer and SaveSignedDocumentToBuffer (205) are distinct
        /// members with distinct slots.
        /// </summary>
        [DispId(0x000000df), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(0x000000e1), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataSignerCertFromBuffer2([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// 0xe2 is 226. Besides the AUnzip flag, this variant also reports success through its bool
        /// and AMessage.
        /// </summary>
        [DispId(0x000000e2), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadDocumentFromFile3([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AUnzip, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [DispId(0x000000e3), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// AStream is passed as an interface pointer. The object must implement fenrovexStream as
        /// the component's COM interface.
        /// </summary>
        [DispId(0x000000e4), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToStream([In, MarshalAs(UnmanagedType.Interface)] fcxStream AStream);
        /// <summary>
        /// 230 is decimal 0xe6, and the next entry, 0xe7, is 231.
        /// </summary>
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPdfLogoFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(0x000000e7), MethodImpl(MethodImplOptions.InternalCall)]
        void MultiFileClear();
        [DispId(0x000000e8), MethodImpl(MethodImplOptions.InternalCall)]
        void MultiFileAdd([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
    }

    /// <summary>
    /// This interface uses the same dual layout, so member order must also be kept here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("809D5E74-116D-4FA2-BDB1-92FBBFD636A4")]
    public interface IfcxMonitorManager
    {
        /// <summary>
        /// ADurationSec is passed as a plain 32-bit int count of seconds.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void Identify([In] int ADurationSec);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
        [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
        void TurnOffAllSecondaryMonitors();
        [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
        void TurnOnAllSecondaryMonitors();
        /// <summary>
        /// The result comes back as an interface pointer wrapped in an RCW of type
        /// fenrovexMonitorInfo.
        /// </summary>
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxMonitorInfo GetMonitorFromTabletPCModel([In] fcx_TabletPCModel ATabletPCModel);
    }
}
