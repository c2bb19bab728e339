namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink contract for the core component. Being dispatch-only, the component calls these
    /// methods through IDispatch by DispId, so the DispId values, not the method names or order,
    /// must match what the component raises.
    /// </summary>
    [ComImport]
    [Guid("81CC2956-E2F1-4D66-98C3-C8B27C9F8931")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxCoreEvents
    {
        [DispId(201)]
        void OnProgress([In, MarshalAs(UnmanagedType.BStr)] string AText);
        [DispId(202)]
        void OnSignatureStrokes([In, MarshalAs(UnmanagedType.Interface)] fenrovexSignatureStroke AStroke);
        [DispId(203)]
        void OnSignatureStart([In, MarshalAs(UnmanagedType.Struct)] object ABackground);
        [DispId(204)]
        void OnSignatureEnd();
        [DispId(205)]
        void OnSignatureClear([In, MarshalAs(UnmanagedType.Struct)] object ABackground);
        [DispId(206)]
        void OnTabletPCGetWindowParent([In, Out] ref int AParentHandle, [In] int AWidth, [In] int AHeight);
        [DispId(207)]
        void OnGetSignatureBackground([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ABackgroundBitmap, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACanvasBackgroundBitmap, [In, Out] ref bool AEventHandled);
        [DispId(208)]
        void OnGetSignatureField([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField ASignatureField);
        [DispId(209)]
        void OnGetPin([In, Out, MarshalAs(UnmanagedType.BStr)] ref string APin, [In] fcx_PinStatus APinStatus, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        [DispId(210)]
        void OnGetRemoteSignatureCredentials([In, Out, MarshalAs(UnmanagedType.BStr)] ref string AUsername, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string APassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AOTP, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        [DispId(211)]
        void OnSelectSmartCard([In, MarshalAs(UnmanagedType.Interface)] fenrovexReaders AReaders, [In, Out] ref int ASelectedIndex, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        [DispId(212)]
        void OnGetSpecimenBitmap([In, MarshalAs(UnmanagedType.Struct)] object ASpecimen, [In, Out] ref fcx_DialogResult AAccept);
        [DispId(213)]
        void OnGetPhotoJpeg([In, MarshalAs(UnmanagedType.Struct)] object APhoto, [In, Out] ref fcx_DialogResult AAccept);
        [DispId(214)]
        void OnGetPKCS11Lib([In, MarshalAs(UnmanagedType.BStr)] string AATR, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ALibName);
        [DispId(215)]
        void OnSignHandlerGetCertificate([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACertificateBuffer, [In, Out] ref bool AEventHandled);
        [DispId(216)]
        void OnSignHandlerSignPKCS1([In, MarshalAs(UnmanagedType.Struct)] object AHashBuffer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ASignedBuffer, [In, Out] ref bool AEventHandled);
        [DispId(217)]
        void OnPreviewControllerStateChange([In] fcx_PreviewControllerContext AContext, [In] fcx_PreviewControllerState AState, [In, MarshalAs(UnmanagedType.Interface)] fcxPreviewControllerButton AButton);
        [DispId(218)]
        void OnMassiveStart([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(219)]
        void OnMassiveEnd([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string AOutputFilename);
        [DispId(220)]
        void OnTabletArrival([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);
        [DispId(221)]
        void OnTabletRemoval([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);
    }

    /// <summary>
    /// Managed counterparts of some event methods. Their parameter lists and marshalling attributes
    /// mirror the matching interface methods exactly, so the ref and out semantics carry through to
    /// subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetSignatureFieldEventHandler([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField ASignatureField);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSelectSmartCardEventHandler([In, MarshalAs(UnmanagedType.Interface)] fenrovexReaders AReaders, [In, Out] ref int ASelectedIndex, out bool ACancel, out bool AHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureEndEventHandler();

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureStrokesEventHandler([In, MarshalAs(UnmanagedType.Interface)] fenrovexSignatureStroke AStroke);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnTabletArrivalEventHandler([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler([In, Out] ref int AParentHandle, [In] int AWidth, [In] int AHeight);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnTabletRemovalEventHandler([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetPKCS11LibEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AATR, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ALibName);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetPhotoJpegEventHandler([In, MarshalAs(UnmanagedType.Struct)] object APhoto, [In, Out] ref fcx_DialogResult AAccept);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetPinEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string APin, [In] fcx_PinStatus APinStatus, out bool ACancel, out bool AHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string AUsername, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string APassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AOTP, out bool ACancel, out bool AHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetSignatureBackgroundEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ABackgroundBitmap, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACanvasBackgroundBitmap, [In, Out] ref bool AEventHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetSpecimenBitmapEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ASpecimen, [In, Out] ref fcx_DialogResult AAccept);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnMassiveEndEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string AOutputFilename);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnMassiveStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler([In] fcx_PreviewControllerContext AContext, [In] fcx_PreviewControllerState AState, [In, MarshalAs(UnmanagedType.Interface)] fcxPreviewControllerButton AButton);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string AText);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACertificateBuffer, [In, Out] ref bool AEventHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler([In, MarshalAs(UnmanagedType.Struct)] object AHashBuffer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ASignedBuffer, [In, Out] ref bool AEventHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureClearEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ABackground);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureStartEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ABackground);

    [ComEventInterface(typeof(IfcxCoreEvents), typeof(IfcxCoreEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxCoreEvents_Event
    {
        event IfcxCoreEvents_OnProgressEventHandler OnProgress;
        event IfcxCoreEvents_OnSignatureStrokesEventHandler OnSignatureStrokes;
        event IfcxCoreEvents_OnSignatureStartEventHandler OnSignatureStart;
        event IfcxCoreEvents_OnSignatureEndEventHandler OnSignatureEnd;
        event IfcxCoreEvents_OnSignatureClearEventHandler OnSignatureClear;
        event IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler OnTabletPCGetWindowParent;
        event IfcxCoreEvents_OnGetSignatureBackgroundEventHandler OnGetSignatureBackground;
        event IfcxCoreEvents_OnGetSignatureFieldEventHandler OnGetSignatureField;
        event IfcxCoreEvents_OnGetPinEventHandler OnGetPin;
        event IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler OnGetRemoteSignatureCredentials;
        event IfcxCoreEvents_OnSelectSmartCardEventHandler OnSelectSmartCard;
        event IfcxCoreEvents_OnGetSpecimenBitmapEventHandler OnGetSpecimenBitmap;
        event IfcxCoreEvents_OnGetPhotoJpegEventHandler OnGetPhotoJpeg;
        event IfcxCoreEvents_OnGetPKCS11LibEventHandler OnGetPKCS11Lib;
        event IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler OnSignHandlerGetCertificate;
        event IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler OnSignHandlerSignPKCS1;
        event IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler OnPreviewControllerStateChange;
        event IfcxCoreEvents_OnMassiveStartEventHandler OnMassiveStart;
        event IfcxCoreEvents_OnMassiveEndEventHandler OnMassiveEnd;
        event IfcxCoreEvents_OnTabletArrivalEventHandler OnTabletArrival;
        event IfcxCoreEvents_OnTabletRemovalEventHandler OnTabletRemoval;
    }

    /// <summary>
    /// Dual interface, so both vtable order and DispIds are part of the binary contract. Reordering
    /// or inserting members here breaks early-bound calls even when the DispIds stay the same.
    /// </summary>
    [ComImport]
    [Guid("6B23F3B4-22DE-43F3-9EBF-A221BEEDEF0D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxCursorManager
    {
        [DispId(201)]
        void PrimaryMonitorConstraints();
        [DispId(202)]
        void PrimaryMonitorConstraintsRemove();
        [DispId(203)]
        void ClearAllConstraints();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(204)]
        string RectConstraints([In] int ALeft, [In] int ATop, [In] int ARight, [In] int ABottom);
        [DispId(205)]
        void RectConstraintsRemove([In, MarshalAs(UnmanagedType.BStr)] string ARectConstraintsId);
        [DispId(206)]
        void GetCursorPosition();
        [DispId(207)]
        void RestoreCursorPosition();
        [DispId(211)]
        void MouseConstraints();
        [DispId(212)]
        void MouseConstraintsRemove();
    }

    [ComImport]
    [Guid("C150CA2C-9A88-41F8-910F-09CC2D54225A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDisplayImages
    {
        [DispId(204)]
        void AddFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object AByteArray, [In] fcx_ImageFormat AFormat);
        [DispId(205)]
        void Clear();
        [DispId(206)]
        void AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AFormat);
    }

    [ComImport]
    [Guid("A97ED5E1-C707-4E85-BC73-68D1C6294B03")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDisplayManager
    {
        /// <summary>
        /// AIntervalTimeSec is the time each slide stays shown, measured in seconds.
        /// </summary>
        [DispId(201)]
        void ShowSlides([In, MarshalAs(UnmanagedType.Interface)] fenrovexDisplayImages ASlides, [In] int AIntervalTimeSec);
        [DispId(202)]
        void StopShow();
        [DispId(205)]
        void Pause();
        [DispId(206)]
        void Resume();
        [DispId(207)]
        void ShowSlideFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(208)]
        void ShowSlideFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearExternalDeviceTabletScreen);
    }

    /// <summary>
    /// Dual interface: members must stay in their declared order, and the DispIds are not
    /// contiguous.
    /// </summary>
    [ComImport]
    [Guid("2865A45A-8D8E-4A36-B1FB-7CDEB2956F4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentSchema
    {
        [DispId(202)]
        void Clear();
        [DispId(205)]
        void ExtraValuesClear();
        [DispId(207)]
        void LoadPDFFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(208)]
        void LoadPDFFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(209)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(210)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(211)]
        void SavePDFToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(212)]
        void SavePDFToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(213)]
        void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(214)]
        void LoadFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(215)]
        void LoadTemplateFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(216)]
        void LoadTemplateFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(217)]
        void SaveTemplateToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(218)]
        void SaveTemplateToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(220)]
        void SetExtraValues([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }

    [ComImport]
    [Guid("A897F9B6-BCF1-417D-A2C2-ED5F11C29F6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentSchemaEvents
    {
    }

    [ComEventInterface(typeof(IfcxDocumentSchemaEvents), typeof(IfcxDocumentSchemaEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxDocumentSchemaEvents_Event
    {
    }
}
