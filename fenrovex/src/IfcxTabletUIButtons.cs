/*
 * Declares the COM dual interface of a tablet UI button collection with Clear and an Add that
 * returns an fcxTabletUIButton.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTabletUIButtons Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FD43C4A8-1E53-4510-A66F-E92E5C399832")]
    public interface IfcxTabletUIButtons {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Clear();
        
        /// <summary>
        /// The runtime wraps the returned interface pointer, so the caller receives a managed
        /// object for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxTabletUIButton Add();
    }
}
