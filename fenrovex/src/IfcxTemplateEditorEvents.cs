/*
 * Describes the dispatch-only event source of the template editor, which raises OnAddTemplateField
 * with an fcxSignatureField. The delegate mirrors that callback, and the _Event interface exposes
 * it as a .NET event whose handlers IfcxTemplateEditorEvents_EventProvider adds and removes.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTemplateEditorEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("ECFBF9A9-DC86-474C-AC92-EBDF7656F557")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTemplateEditorEvents {
        
        /// <summary>
        /// The source invokes this through IDispatch with DispId 201, and AField arrives wrapped by
        /// the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void OnAddTemplateField([In] [MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
    }

    /// <summary>
    /// Handler type of the OnAddTemplateField event.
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
}
