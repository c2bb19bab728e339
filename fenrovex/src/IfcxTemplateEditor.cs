/*
 * Declares the COM dual interface of a template editor. CreateUI takes a parent handle and a
 * starting size, and the three ShowUI calls each take a modal flag and an fcxTemplateManager. Two
 * of those calls also take a PDF file name or buffer and a password. SaveToTemplate takes a
 * manager, and CloseUI takes no arguments.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTemplateEditor Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7E86E153-C89A-4CE2-B4B6-4470E642A643")]
    public interface IfcxTemplateEditor {
        
        /// <summary>
        /// The parent handle and both sizes are passed as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void CreateUI([In] int AParentHandle, [In] int AInitialWidth, [In] int AInitialHeight);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        bool ShowUIFromPdfFile([In] bool AModal, [In] [MarshalAs(UnmanagedType.Interface)] fcxTemplateManager ATemplate, [In] [MarshalAs(UnmanagedType.BStr)] string APdfFilename, [In] [MarshalAs(UnmanagedType.BStr)] string APdfPassword);
        
        /// <summary>
        /// APdfBuffer is marshalled as a VARIANT, so the object's runtime type decides what the
        /// native side receives; a byte array, for example, becomes a SAFEARRAY of bytes.
        /// </summary>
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
}
