/*
 * Declares the viewer's outgoing IDispatch event interface, one delegate type per event with the
 * same parameters, and a hidden .NET event interface whose events ComEventInterface routes to the
 * event provider type. The component calls the dispinterface by DispId, so those DispIds must
 * match its type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("50E0CECF-889C-44C5-B189-5F35B977107E"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentViewerEvents
    {
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void OnTemplateFieldClick([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLoadEnd();
        /// <summary>
        /// The twelve flags line up, in order, with the twelve page, zoom and scroll calls of
        /// IfcxDocumentViewer from FirstPage to ScrollDown, one flag for each call.
        /// </summary>
        [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
        void OnButtonStatusUpdate([In] bool AFirstPageEnabled, [In] bool APreviousPageEnabled, [In] bool ANextPageEnabled, [In] bool ALastPageEnabled, [In] bool AZoomInEnabled, [In] bool AZoomOutEnabled, [In] bool AZoomFitPageEnabled, [In] bool AZoomFitWidthEnabled, [In] bool AScrollLeftEnabled, [In] bool AScrollRightEnabled, [In] bool AScrollUpEnabled, [In] bool AScrollDownEnabled);
    }

    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler([In] bool AFirstPageEnabled, [In] bool APreviousPageEnabled, [In] bool ANextPageEnabled, [In] bool ALastPageEnabled, [In] bool AZoomInEnabled, [In] bool AZoomOutEnabled, [In] bool AZoomFitPageEnabled, [In] bool AZoomFitWidthEnabled, [In] bool AScrollLeftEnabled, [In] bool AScrollRightEnabled, [In] bool AScrollUpEnabled, [In] bool AScrollDownEnabled);

    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnLoadEndEventHandler();

    [ComVisible(false)]
    public delegate void IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);

    /// <summary>
    /// Adding or removing a handler on these events goes through the provider type named here, not
    /// through a COM call made directly.
    /// </summary>
    [ComEventInterface(typeof(IfcxDocumentViewerEvents), typeof(IfcxDocumentViewerEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IfcxDocumentViewerEvents_Event
    {
        event IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler OnTemplateFieldClick;
        event IfcxDocumentViewerEvents_OnLoadEndEventHandler OnLoadEnd;
        event IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler OnButtonStatusUpdate;
    }
}
