/*
 * Wraps a single signature object from the COM library. The methods export the signature's
 * biometric data as bitmaps, animated GIFs, charts, JPEG photos, ISO data or a signed PDF version.
 * Each export comes as a file variant that takes a path and a buffer variant that fills an out
 * object, and every export returns a bool. The read-only properties report the signature's index,
 * validity, certificate, types, algorithm, signing time and alerts. Countersignatures returns
 * another fcxSignatures collection, so nested signatures are reached by walking Count and Item.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4F230219-D1F7-417A-BC5D-C45AF97606CD"), CoClass(typeof(fcxSignatureClass))]
    public interface fcxSignature : IfcxSignature
    {
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2F8BB214-E8C9-4A8E-A055-0696D44F4F1E"), ComImport]
    public class fcxSignatureClass : IfcxSignature, fcxSignature
    {
        /// <summary>
        /// Buffer variants receive a VARIANT marshalled to object, so the caller has to check the
        /// runtime type of what comes back before casting it.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToBitmapBuffer([MarshalAs(UnmanagedType.Struct), Out] out object Buffer, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        /// <summary>
        /// Takes the same zoom, time, on-air-point, grid and render-mode arguments as the buffer
        /// form above, but writes to the AFilename path, which is passed as a BSTR.
        /// </summary>
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToBitmapFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdb)]
        public virtual extern bool SaveBiometricDataPhotoToJpegFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataPhotoToJpegFileBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// Chart exports replace the render-mode argument with an fcxBiometricDataType interface
        /// pointer, placed between the zoom factor and the three display flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern bool SaveBiometricDataChartToBitmapBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] double AZoomFactor, [In, MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern bool SaveBiometricDataChartToBitmapFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In, MarshalAs(UnmanagedType.Interface)] fcxBiometricDataType ABiometricDataType, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid);
        /// <summary>
        /// The GIF exports insert an int AFrameRate after the zoom factor. In every render export
        /// the three bools follow in the order time, on-air points, grid, and a call that swaps
        /// them still compiles.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToGifAnimatedBuffer([MarshalAs(UnmanagedType.Struct), Out] out object Buffer, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataSignatureToGifAnimatedFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] double AZoomFactor, [In] int AFrameRate, [In] bool AShowTime, [In] bool ADrawOnAirPoints, [In] bool AShowGrid, [In] fcx_BiometricSignatureRenderMode ARenderMode);
        /// <summary>
        /// DispIds do not follow declaration order: this signed-PDF file export uses 0xd5 while its
        /// buffer twin uses 0xe1. Each attribute value belongs to its member, not to its position
        /// in the class.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveSignedPdfVersionToFile([MarshalAs(UnmanagedType.BStr), In] string AFilename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern bool SaveSignedPdfVersionToBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// The ISO exports take no rendering options. This buffer parameter is named ABuffer rather
        /// than Buffer, which matters only to callers that use named arguments.
        /// </summary>
        [DispId(0xf2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveBiometricDataToISOBuffer([MarshalAs(UnmanagedType.Struct), Out] out object ABuffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xf3)]
        public virtual extern bool SaveBiometricDataToISOFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
        /// <summary>
        /// The properties from here on use DispIds 0x12d (301) through 0x13b (315), one per
        /// property, and all of them are get-only.
        /// </summary>
        [DispId(0x12d)]
        public virtual extern int SignatureIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12e)]
        public virtual extern fenrovexCertificate Certificate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x12f)]
        public virtual extern fcx_SignatureValidity Validity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x130)]
        public virtual extern string ValidityErrorInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x131)]
        public virtual extern fcx_CertificateReliability CertificateReliability { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x132)]
        public virtual extern string CertificateUnreliabilityReason { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x133)]
        public virtual extern fcx_DigitalSignatureType DigitalSignatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x134)]
        public virtual extern fcx_SignatureType SignatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x135)]
        public virtual extern fcx_SignatureCertificateType SignatureCertificateType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x136)]
        public virtual extern string Algorithm { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The COM date value is marshalled into a System.DateTime.
        /// </summary>
        [DispId(0x137)]
        public virtual extern DateTime SigningTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x138)]
        public virtual extern IfcxTimestampInfo TimestampInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x139)]
        public virtual extern IfcxValidityAlerts ValidityAlerts { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x13a)]
        public virtual extern IfcxCertificateAlerts CertificateAlerts { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each item of this collection is again an fcxSignature, so this property can be read
        /// recursively to reach nested countersignatures.
        /// </summary>
        [DispId(0x13b)]
        public virtual extern fcxSignatures Countersignatures { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
