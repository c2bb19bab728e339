/*
 * Binds a native COM document viewer that has its own window. CreateUI takes a parent window
 * handle, an initial size and a toolbar flag. ShowUIFromPdfFile and ShowUIFromPdfBuffer take a PDF
 * source, a password, an fcxTemplateManager and a modal flag, and return a bool. The parameterless
 * page, zoom and scroll calls act on the native viewer's current state, CloseUI takes nothing, and
 * three events report back to managed handlers through IfcxDocumentViewerEvents.
 */
namespace fenrovex {
    /// <summary>
    /// Inheriting IfcxDocumentViewerEvents_Event lets holders of this interface attach handlers to
    /// OnTemplateFieldClick, OnLoadEnd and OnButtonStatusUpdate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("ED016657-4D44-410E-BE6D-FD4CC630E027")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(fenrovexDocumentViewerClass))]
    public interface fenrovexDocumentViewer : IfcxDocumentViewer, IfcxDocumentViewerEvents_Event {
    }

    /// <summary>
    /// The ComSourceInterfaces string must keep the full name fenrovex.IfcxDocumentViewerEvents,
    /// null-separated and ending in a double null, so the runtime can find the source interface
    /// when a handler is attached.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("fenrovex.IfcxDocumentViewerEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("74DBD5B9-2E17-408D-A04F-4155C963449A")]
    public class fenrovexDocumentViewerClass : fenrovexDocumentViewer, IfcxDocumentViewer, IfcxDocumentViewerEvents_Event {
        
        /// <summary>
        /// AParentHandle is a 32-bit int, so an IntPtr handle must be converted, and IntPtr.ToInt32
        /// throws OverflowException in a 64-bit process when the value does not fit; width and
        /// height are ints passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(201)]
        public virtual extern void CreateUI([global::System.Runtime.InteropServices.InAttribute()] int AParentHandle, [global::System.Runtime.InteropServices.InAttribute()] int AInitialWidth, [global::System.Runtime.InteropServices.InAttribute()] int AInitialHeight, [global::System.Runtime.InteropServices.InAttribute()] bool AToolbarVisible);
        
        /// <summary>
        /// APdfFilename and APdfPassword cross as BSTRs and ATemplate as an interface pointer, so a
        /// null for any of them arrives as a null on the native side; the bool result is not
        /// checked here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(204)]
        public virtual extern bool ShowUIFromPdfFile([global::System.Runtime.InteropServices.InAttribute()] bool AModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfFilename, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfPassword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        /// <summary>
        /// Same as ShowUIFromPdfFile except that the PDF comes as an object VARIANT, so a byte[]
        /// arrives as a SAFEARRAY of bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        public virtual extern bool ShowUIFromPdfBuffer([global::System.Runtime.InteropServices.InAttribute()] bool AModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object APdfBuffer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string APdfPassword, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        
        /// <summary>
        /// Takes no arguments; a failing HRESULT from it, as from any stub here, becomes a
        /// COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        public virtual extern void CloseUI();
        
        /// <summary>
        /// The first, previous, next and last page calls take no page number, so each one moves
        /// relative to, or to an end of, the document the native viewer holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(209)]
        public virtual extern void FirstPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(210)]
        public virtual extern void PreviousPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(211)]
        public virtual extern void NextPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(212)]
        public virtual extern void LastPage();
        
        /// <summary>
        /// ZoomIn and ZoomOut take no step size, so the amount is left to the native object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(214)]
        public virtual extern void ZoomIn();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(215)]
        public virtual extern void ZoomOut();
        
        /// <summary>
        /// ZoomFitPage and ZoomFitWidth take no size argument and fit against whatever area the
        /// native viewer already holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(216)]
        public virtual extern void ZoomFitPage();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(217)]
        public virtual extern void ZoomFitWidth();
        
        /// <summary>
        /// The four scroll calls take no distance, so the step per call is set by the native
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(218)]
        public virtual extern void ScrollLeft();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(219)]
        public virtual extern void ScrollRight();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(220)]
        public virtual extern void ScrollUp();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(221)]
        public virtual extern void ScrollDown();
        
        /// <summary>
        /// AField crosses as an interface pointer; the bool result is returned as the native object
        /// gives it, and a false result is not turned into an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        public virtual extern bool GoToSignatureField([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] fcxSignatureField AField);
        
        /// <summary>
        /// The runtime supplies event add and remove and connects to the source interface on the
        /// first subscription; unsubscribing with -= needs the same delegate instance that was
        /// added.
        /// </summary>
        public virtual extern event IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler OnTemplateFieldClick;
        
        public virtual extern event IfcxDocumentViewerEvents_OnLoadEndEventHandler OnLoadEnd;
        
        /// <summary>
        /// Each handler runs inside the native object's callback into managed code, so long work in
        /// it delays the viewer until it returns.
        /// </summary>
        public virtual extern event IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler OnButtonStatusUpdate;
    }
}
