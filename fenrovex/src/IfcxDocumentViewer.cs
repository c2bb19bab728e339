/*
 * Declares the COM interface of a PDF viewer. CreateUI builds the viewer inside a parent window,
 * and ShowUIFromPdfFile or ShowUIFromPdfBuffer shows a PDF with a password and a template manager.
 * Page, zoom and scroll calls then drive the view, and CloseUI is also declared. With no
 * InterfaceType attribute, the runtime treats the interface as dual. Every method is InternalCall,
 * so the runtime supplies the body and forwards each call to the COM object.
 */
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
        /// The parent window handle and the initial size are passed as 32-bit ints, and
        /// AToolbarVisible crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight, [In] bool AToolbarVisible);
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowUIFromPdfFile([In] bool AModal, [In, MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In, MarshalAs(UnmanagedType.BStr)] string APdfPassword, [In, MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate);
        /// <summary>
        /// Works like ShowUIFromPdfFile but takes the PDF as a VARIANT buffer, such as a byte[]
        /// marshalled as a SAFEARRAY. The bool is the COM retval; a failing HRESULT surfaces as an
        /// exception instead of a false result.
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
        [DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
        bool GoToSignatureField([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
    }
}
