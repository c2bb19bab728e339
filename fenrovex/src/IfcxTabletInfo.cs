/*
 * Declares the COM dual interface for one tablet. It returns an fcxHIDInfo, can make itself the
 * current tablet, and turns one dimension into the other through ScaledHeight and ScaledWidth.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTabletInfo Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C69A01CD-B572-47EF-9C85-0B715F10F476")]
    public interface IfcxTabletInfo {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(212)]
        fcxHIDInfo GetHIDInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        void SetAsCurrentTablet();
        
        /// <summary>
        /// ScaledHeight takes a width and ScaledWidth takes a height, and each returns the other
        /// dimension as an int that the native side computes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(216)]
        int ScaledHeight([In] int AWidth);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(217)]
        int ScaledWidth([In] int AHeight);
    }
}
