/*
 * Declares the COM dual interface for a remote signing service, derived from IfcxService. It
 * begins with the inherited Name at DispId 201, followed by the OTP, device and session calls from
 * 301 to 312. Each call is a runtime-supplied stub that forwards to the COM object.
 * IfcxQuatevioAutomaticSignService repeats this member list exactly, so any change here must be
 * made there too, at the same position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("04C0D59D-E630-453A-9E38-0DC181BE974B")]
    [ComImport]
    public interface IfcxQuatevioSignService : IfcxService
    {
        /// <summary>
        /// Redeclared because a derived ComImport interface does not take its vtable layout from
        /// the base; dropping it would move every later member up one slot.
        /// </summary>
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns nothing, so a failure can only surface as an exception; SendOtpSms2 also returns
        /// text through AErrorMessage.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms([In] int AIdOtp);

        /// <summary>
        /// The OTP devices and the signing devices come back as two separate collection interfaces,
        /// both looked up by the same AUsername string.
        /// </summary>
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(304)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(305)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        [DispId(306)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignDevices GetDevices2([In][MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetAvailableSignatures([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        [DispId(309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string OpenSignatureSession([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [In][MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        /// <summary>
        /// Takes no arguments and returns an int read from the COM object.
        /// </summary>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SessionTimeRemainingSec();

        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseSignatureSession();
    }
}
