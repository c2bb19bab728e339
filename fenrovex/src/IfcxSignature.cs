/*
 * Declares the COM dual interface for one signature. It exports the biometric data as a rendered
 * image, an animated GIF, a chart, a photo or ISO-format data, and it saves the signed version of
 * the PDF. It also exposes the verification result, certificate, timestamp, alert lists and
 * countersignatures as read-only properties. Most exports come in pairs, one writing a named file
 * and one returning an out VARIANT buffer, and each reports success as a bool. Object-valued
 * properties hand back further COM interfaces.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignature Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("4F230219-D1F7-417A-BC5D-C45AF97606CD")]
    public interface IfcxSignature {
        
        /// <summary>
        /// The zoom, flag and render-mode arguments match the file variant at DispId 217; only the
        /// destination differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(216)]
        bool SaveBiometricDataSignatureToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(217)]
        bool SaveBiometricDataSignatureToBitmapFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(219)]
        bool SaveBiometricDataPhotoToJpegFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(220)]
        bool SaveBiometricDataPhotoToJpegFileBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Unlike the signature renderings, the chart calls take no render mode and take an
        /// fcxBiometricDataType, which is a COM object passed by pointer, not an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(221)]
        bool SaveBiometricDataChartToBitmapBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] [MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(222)]
        bool SaveBiometricDataChartToBitmapFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] [MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        
        /// <summary>
        /// AFrameRate, an int passed by value, is the only argument added to those of the
        /// still-image calls at DispIds 216 and 217.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(223)]
        bool SaveBiometricDataSignatureToGifAnimatedBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(224)]
        bool SaveBiometricDataSignatureToGifAnimatedFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        
        /// <summary>
        /// DispId 213 is declared after 224 because the vtable slot comes from declaration order,
        /// not from the number; sorting these lines by DispId would send early-bound calls to the
        /// wrong methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(213)]
        bool SaveSignedPdfVersionToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(225)]
        bool SaveSignedPdfVersionToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        
        /// <summary>
        /// Both ISO exports take only the destination, with no rendering options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(242)]
        bool SaveBiometricDataToISOBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(243)]
        bool SaveBiometricDataToISOFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        /// <summary>
        /// Verification results and certificate of the signature. SignatureIndex is the position
        /// that a "SignatureIndex=" parameter names.
        /// </summary>
        [DispId(301)]
        int SignatureIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Each getter-only property takes one vtable slot and calls into the COM object on every
        /// access; the wrapper caches nothing.
        /// </summary>
        [DispId(302)]
        fenrovexCertificate Certificate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Validity and CertificateReliability are enum values, and ValidityErrorInfo and
        /// CertificateUnreliabilityReason are BSTR text properties; each is read by its own getter
        /// call.
        /// </summary>
        [DispId(303)]
        fcx_SignatureValidity Validity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(304)]
        string ValidityErrorInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(305)]
        fcx_CertificateReliability CertificateReliability { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(306)]
        string CertificateUnreliabilityReason { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(307)]
        fcx_DigitalSignatureType DigitalSignatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(308)]
        fcx_SignatureType SignatureType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(309)]
        fcx_SignatureCertificateType SignatureCertificateType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(310)]
        string Algorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The interop marshaler converts the COM DATE to a DateTime whose Kind is Unspecified, so
        /// the value alone does not say which time zone applies.
        /// </summary>
        [DispId(311)]
        DateTime SigningTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(312)]
        IfcxTimestampInfo TimestampInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// IfcxValidityAlerts and IfcxCertificateAlerts are distinct interface types, and each
        /// property returns its own COM object pointer.
        /// </summary>
        [DispId(313)]
        IfcxValidityAlerts ValidityAlerts { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        [DispId(314)]
        IfcxCertificateAlerts CertificateAlerts { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Returned as an interface pointer; a null pointer from the COM object arrives as null, so
        /// check it before walking the collection.
        /// </summary>
        [DispId(315)]
        fcxSignatures Countersignatures { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
