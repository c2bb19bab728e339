/*
 * Declares the dual COM interface for exporting a biometric signature record held by the native
 * component. It can write the record to a VARIANT buffer, a file, or plain or encrypted Base64
 * text, or render it as a bitmap into a buffer or file. ZoomFactorByArea takes an area width,
 * height and inside flag and returns a double of the same type as the bitmap calls' AZoomFactor.
 * The runtime routes every call to the native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The runtime binds this interface by its GUID. Because it is a dual imported interface, its
    /// vtable slots follow the declaration order, so members must not be reordered; the DispIds
    /// serve late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("E0B91AA0-E090-4B5D-A622-7EF07AF3E246")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxBiometricData
    {
        /// <summary>
        /// ABuffer is marshalled out as a VARIANT, so its managed type depends on what the native
        /// side stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(202)]
        bool SaveToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode, [In] double AStrokeWidthFactor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToBase64String();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(213)]
        double ZoomFactorByArea([In] int AAreaWidth, [In] int AAreaHeight, [In] bool AInside);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(214)]
        void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(215)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(216)]
        bool SaveToBitmapFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode, [In] double AStrokeWidthFactor);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToBase64StringEncrypted();
    }
}
