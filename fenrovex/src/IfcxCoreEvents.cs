/*
 * Declares the dispatch-only callback interface IfcxCoreEvents, a managed delegate type for each
 * of its callbacks, and IfcxCoreEvents_Event, which exposes those callbacks as .NET events. A
 * receiver either implements the interface directly, as IfcxCoreEvents_SinkHelper does, or
 * subscribes to the events. The callbacks are of two kinds: notifications whose arguments are
 * input only, and requests whose in/out arguments carry the receiver's answer back to the caller.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch marks a dispatch-only interface, so each call arrives through IDispatch
    /// by its DispId. The DispId values 201 to 221, not the order of the declarations, are what
    /// must agree with the caller.
    /// </summary>
    [ComImport]
    [Guid("81CC2956-E2F1-4D66-98C3-C8B27C9F8931")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxCoreEvents
    {
        /// <summary>
        /// A pure notification: AText is input only and nothing returns to the caller.
        /// </summary>
        [DispId(201)]
        void OnProgress([In, MarshalAs(UnmanagedType.BStr)] string AText);
        [DispId(202)]
        void OnSignatureStrokes([In, MarshalAs(UnmanagedType.Interface)] fenrovexSignatureStroke AStroke);
        /// <summary>
        /// OnSignatureStart and OnSignatureClear both hand over a background as an [In] object, so
        /// any changes the receiver makes to it do not travel back.
        /// </summary>
        [DispId(203)]
        void OnSignatureStart([In, MarshalAs(UnmanagedType.Struct)] object ABackground);
        [DispId(204)]
        void OnSignatureEnd();
        [DispId(205)]
        void OnSignatureClear([In, MarshalAs(UnmanagedType.Struct)] object ABackground);
        /// <summary>
        /// Only AParentHandle is in/out, so the receiver can replace the handle; AWidth and AHeight
        /// are input only.
        /// </summary>
        [DispId(206)]
        void OnTabletPCGetWindowParent([In, Out] ref int AParentHandle, [In] int AWidth, [In] int AHeight);
        /// <summary>
        /// All three arguments are in/out, so a receiver can return both bitmaps and set
        /// AEventHandled for the caller to read.
        /// </summary>
        [DispId(207)]
        void OnGetSignatureBackground([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ABackgroundBitmap, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACanvasBackgroundBitmap, [In, Out] ref bool AEventHandled);
        [DispId(208)]
        void OnGetSignatureField([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField ASignatureField);
        /// <summary>
        /// This is the first of the requests that expect an answer: the receiver writes APin,
        /// ACancel and AHandled, while APinStatus is input only.
        /// </summary>
        [DispId(209)]
        void OnGetPin([In, Out, MarshalAs(UnmanagedType.BStr)] ref string APin, [In] fcx_PinStatus APinStatus, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        /// <summary>
        /// The username, password, OTP and both flags are all in/out, so every value the receiver
        /// sets goes back to the caller.
        /// </summary>
        [DispId(210)]
        void OnGetRemoteSignatureCredentials([In, Out, MarshalAs(UnmanagedType.BStr)] ref string AUsername, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string APassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AOTP, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        /// <summary>
        /// AReaders is input only; ASelectedIndex and both flags carry the answer back.
        /// </summary>
        [DispId(211)]
        void OnSelectSmartCard([In, MarshalAs(UnmanagedType.Interface)] fenrovexReaders AReaders, [In, Out] ref int ASelectedIndex, [In, Out] ref bool ACancel, [In, Out] ref bool AHandled);
        /// <summary>
        /// OnGetSpecimenBitmap and OnGetPhotoJpeg share the same shape: an input-only image object
        /// and an in/out fcx_DialogResult for the receiver's answer.
        /// </summary>
        [DispId(212)]
        void OnGetSpecimenBitmap([In, MarshalAs(UnmanagedType.Struct)] object ASpecimen, [In, Out] ref fcx_DialogResult AAccept);
        [DispId(213)]
        void OnGetPhotoJpeg([In, MarshalAs(UnmanagedType.Struct)] object APhoto, [In, Out] ref fcx_DialogResult AAccept);
        /// <summary>
        /// AATR is input only; ALibName is in/out, so the receiver can return a library name.
        /// </summary>
        [DispId(214)]
        void OnGetPKCS11Lib([In, MarshalAs(UnmanagedType.BStr)] string AATR, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ALibName);
        /// <summary>
        /// OnSignHandlerGetCertificate and OnSignHandlerSignPKCS1 return their results through
        /// in/out buffers and an in/out AEventHandled flag.
        /// </summary>
        [DispId(215)]
        void OnSignHandlerGetCertificate([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACertificateBuffer, [In, Out] ref bool AEventHandled);
        [DispId(216)]
        void OnSignHandlerSignPKCS1([In, MarshalAs(UnmanagedType.Struct)] object AHashBuffer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ASignedBuffer, [In, Out] ref bool AEventHandled);
        [DispId(217)]
        void OnPreviewControllerStateChange([In] fcx_PreviewControllerContext AContext, [In] fcx_PreviewControllerState AState, [In, MarshalAs(UnmanagedType.Interface)] fcxPreviewControllerButton AButton);
        /// <summary>
        /// OnMassiveStart and OnMassiveEnd are notifications that carry file names in, with no
        /// value coming back.
        /// </summary>
        [DispId(218)]
        void OnMassiveStart([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(219)]
        void OnMassiveEnd([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string AOutputFilename);
        /// <summary>
        /// OnTabletArrival and OnTabletRemoval pass a fenrovexTabletInfo in and return nothing.
        /// </summary>
        [DispId(220)]
        void OnTabletArrival([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);
        [DispId(221)]
        void OnTabletRemoval([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATablet);
    }

    /// <summary>
    /// Managed counterparts of some event methods. Their parameter lists and marshalling attributes
    /// mirror the matching interface methods, except that the cancel and handled flags (ACancel,
    /// AHandled) are out parameters here, where the interface passes them [In, Out] by ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetSignatureFieldEventHandler([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField ASignatureField);

    /// <summary>
    /// ASelectedIndex stays ref, so a handler can read the index the native side supplied before
    /// changing it. ACancel and AHandled cannot be read until the handler assigns them.
    /// </summary>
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

    /// <summary>
    /// APin is ref, so a handler sees what the native side passed in, but ACancel and AHandled are
    /// out and must both be assigned on every path through the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetPinEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string APin, [In] fcx_PinStatus APinStatus, out bool ACancel, out bool AHandled);

    /// <summary>
    /// The three credential strings are ref and the two flags are out, the same split as in the PIN
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string AUsername, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string APassword, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string AOTP, out bool ACancel, out bool AHandled);

    /// <summary>
    /// AEventHandled stays ref here, unlike the out flags of the PIN, credential and smart-card
    /// delegates, so a handler that does not set it returns the caller's value.
    /// </summary>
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

    /// <summary>
    /// Both the certificate buffer and AEventHandled are ref, so a handler may set either, both or
    /// neither.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ACertificateBuffer, [In, Out] ref bool AEventHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler([In, MarshalAs(UnmanagedType.Struct)] object AHashBuffer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object ASignedBuffer, [In, Out] ref bool AEventHandled);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureClearEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ABackground);

    [ComVisible(false)]
    public delegate void IfcxCoreEvents_OnSignatureStartEventHandler([In, MarshalAs(UnmanagedType.Struct)] object ABackground);

    /// <summary>
    /// ComEventInterface ties these events to the IfcxCoreEvents source interface and names
    /// IfcxCoreEvents_EventProvider as the type the runtime uses to implement adding and removing
    /// handlers. FHidden and ComVisible(false) keep this interface out of type-library browsing and
    /// out of COM.
    /// </summary>
    [ComEventInterface(typeof(IfcxCoreEvents), typeof(IfcxCoreEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxCoreEvents_Event
    {
        /// <summary>
        /// Each event uses the delegate type for the callback of the same name. Subscribing to
        /// OnGetPin, for example, requires a handler that matches
        /// IfcxCoreEvents_OnGetPinEventHandler, including its out flags.
        /// </summary>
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
}
