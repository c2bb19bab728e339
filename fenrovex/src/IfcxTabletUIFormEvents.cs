/*
 * Describes the dispatch-only event source of a tablet UI form and its managed side. The interface
 * lists three callbacks by DispId, each delegate type mirrors one callback's parameters, and the
 * _Event interface exposes them as .NET events. The ComEventInterface attribute ties that
 * interface to a provider type, which the runtime uses to add and remove handlers.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTabletUIFormEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("FCA44850-4553-4B78-B6DF-9AED5E8221DA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTabletUIFormEvents {
        
        /// <summary>
        /// InterfaceIsIDispatch means the native source calls these methods through IDispatch by
        /// DispId, so the DispId values must match the source and the declaration order does not
        /// matter. AAppearance arrives as a VARIANT converted to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void OnShow([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Struct)] object AAppearance);
        
        /// <summary>
        /// Both arguments arrive as interface pointers that the runtime wraps in managed objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void OnButtonClick([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIButton AButton);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void OnBeforePaint([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);
    }

    /// <summary>
    /// Handler type of the OnBeforePaint event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTabletUIFormEvents_OnBeforePaintEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);

    /// <summary>
    /// Handler type of the OnButtonClick event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IfcxTabletUIFormEvents_OnButtonClickEventHandler([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm, [In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIButton AButton);

    /// <summary>
    /// Handler type of the OnShow event.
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
        
        /// <summary>
        /// Each event uses the delegate whose parameters match its callback, so a sink can pass the
        /// arguments on unchanged.
        /// </summary>
        event IfcxTabletUIFormEvents_OnShowEventHandler OnShow;
        
        event IfcxTabletUIFormEvents_OnButtonClickEventHandler OnButtonClick;
        
        event IfcxTabletUIFormEvents_OnBeforePaintEventHandler OnBeforePaint;
    }
}
