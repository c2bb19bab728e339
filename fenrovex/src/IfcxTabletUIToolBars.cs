/*
 * Declares the COM dual interface of a tablet UI toolbar collection with Clear and an Add that
 * returns an fcxTabletUIToolBar from the native object.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
        
        /// <summary>
        /// The runtime wraps the returned pointer, so the caller works with a managed reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxTabletUIToolBar Add();
    }
}
