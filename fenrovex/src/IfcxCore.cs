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
}
