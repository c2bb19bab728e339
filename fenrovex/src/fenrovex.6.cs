using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The signing engine: the local readers, the remote services, and signing, timestamping and
    /// countersigning of a buffer. A method that returns false leaves its reason in
    /// LastErrorMessage.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3A67FFB3-AF52-4616-9513-BF7DC7C86565")]
    [ComImport]
    public interface IfcxCore
    {
        [DispId(201)]
        fcx_Language Language { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(202)]
        string LastErrorMessage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fenrovexReaders GetReaders();

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool VerifyPin([In][MarshalAs(UnmanagedType.BStr)] string AReaderName, [In][MarshalAs(UnmanagedType.BStr)] string APin);

        [DispId(205)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxServices GetServices();

        /// <summary>
        /// AParams is the "name=value;" list that names the device (Readername, Pin, or the remote
        /// credentials) and the options; ATimestamp adds a timestamp from the service in AParams.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SignBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ASignedBuffer, [In][MarshalAs(UnmanagedType.BStr)] string AParams, [In] bool ATimestamp);

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool TimestampBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ATimestampedBuffer, [In][MarshalAs(UnmanagedType.BStr)] string AParams);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CountersignBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ACountersignedBuffer, [In][MarshalAs(UnmanagedType.BStr)] string AParams);
    }

    [ComImport, Guid("3A67FFB3-AF52-4616-9513-BF7DC7C86565")]
    public interface fcxCore : IfcxCore
    {
    }

    /// <summary>
    /// The verifier of one signed file at a time: LoadFromFile replaces the file, Verify checks the
    /// certificates of its signatures at VerifyDate, Clear drops the file and the results.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1C0E033C-FA7F-4347-905A-5191C1EA6ABB")]
    [ComImport]
    public interface IfcxVerify
    {
        [DispId(201)]
        fcx_Language Language { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(202)]
        DateTime VerifyDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(203)]
        string LastErrorMessage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The signatures of the file; the countersignatures of each are under its own
        /// Countersignatures.
        /// </summary>
        [DispId(204)]
        fcxSignatures Signatures { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Verify();

        /// <summary>
        /// True when the loaded detached timestamp was issued for the content of AFilename.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CheckTimestampedFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveContentToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveTimestampToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);
    }

    [ComImport, Guid("1C0E033C-FA7F-4347-905A-5191C1EA6ABB")]
    public interface fcxVerify : IfcxVerify, IfcxVerifyEvents_Event
    {
    }

    /// <summary>
    /// The remote signature services configured for the SDK; each is an IfcxQuatevioSignService or
    /// an IfcxQuatevioAutomaticSignService.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5735EF47-6F20-495E-9391-693E40D2E34F")]
    [ComImport]
    public interface IfcxServices
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IfcxService GetService([In] int AIndex);

        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        IfcxService GetServiceByName([In][MarshalAs(UnmanagedType.BStr)] string AName);
    }

    [ComImport, Guid("5735EF47-6F20-495E-9391-693E40D2E34F")]
    public interface fcxServices : IfcxServices
    {
    }

    /// <summary>
    /// The names of the smart-card readers.
    /// </summary>
    [ComImport, Guid("359FDDD5-0E7B-4215-BA9D-609AB03A47C7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fenrovexReaders
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetName([In] int AIndex);
    }

    /// <summary>
    /// The names of the signature devices of a remote account.
    /// </summary>
    [ComImport, Guid("5A5AB055-2DF2-44E3-8E03-065F702CBA08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxQuatevioSignDevices
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetName([In] int AIndex);
    }

    /// <summary>
    /// The OTP devices of a remote account; GetId gives the AIdOtp of the service calls.
    /// </summary>
    [ComImport, Guid("BAEE1266-8DC2-4381-B5BF-7C34FED2427D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface fcxQuatevioSignOTPDevices
    {
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetId([In] int AIndex);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsSMS([In] int AIndex);

        [DispId(204)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetDescription([In] int AIndex);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("04F60A0C-1473-4027-ACC0-A63AA61B13FC")]
    [ComImport]
    public interface IfcxQcStatements
    {
        [DispId(201)]
        bool Compliance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        bool SSCD { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(203)]
        bool Seal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Years; 0 when the statement is absent.
        /// </summary>
        [DispId(204)]
        int RetentionPeriod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        /// <summary>
        /// 0 when the statement is absent; LimitValueDiv is its currency.
        /// </summary>
        [DispId(205)]
        int LimitValue { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(206)]
        string LimitValueDiv { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("54F9AD86-467C-4FA2-A68C-2F269A425476")]
    [ComImport]
    public interface IfcxTimestampInfo
    {
        [DispId(201)]
        DateTime Time { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        string SerialNumberHex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Warnings about a signature that do not make it invalid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("95391436-ECA3-4F4A-9339-2D63D3AB1C6C")]
    [ComImport]
    public interface IfcxValidityAlerts
    {
        [DispId(201)]
        bool HashAlgorithm { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(202)]
        bool PdfSubFilter { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(203)]
        bool SigningTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(204)]
        bool SigningTimePAdES { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5DEC02B5-1B1F-472B-83A0-679F7F549BBC")]
    [ComImport]
    public interface IfcxCertificateAlerts
    {
        [DispId(201)]
        bool AccessMethodCAIssuer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
