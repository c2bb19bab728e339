/*
 * Declares a dual COM interface extending IfcxTabletInfo. It adds calls to get HID information,
 * make this tablet the current one, connect and disconnect, and compute one scaled dimension from
 * the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D4ECF24C-B492-470D-91F8-F9B3D3087E1E")]
    public interface IfcxEnSign10TabletInfo : IfcxTabletInfo
    {
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxHIDInfo GetHIDInfo();
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAsCurrentTablet();
        /// <summary>
        /// Takes a width and returns a height; ScaledWidth does the reverse.
        /// </summary>
        [DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
        int ScaledHeight([In] int AWidth);
        [DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
        int ScaledWidth([In] int AHeight);
        [DispId(301), MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect();
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
}
