/*
 * Declares a second COM dual interface over the remote signing calls. It has exactly the members
 * of IfcxQuatevioSignService, with the same DispIds and signatures, and differs only by its
 * interface GUID. Casting a service object to this interface makes the runtime query the COM
 * object for that GUID, which is how the two kinds of service are told apart. Strings cross as
 * BSTRs, device lists return as interface pointers, and the 2-suffixed calls add an out BSTR for
 * error text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// Derived COM interfaces must redeclare every base member, in vtable order, before their own;
    /// the runtime does not lay out inherited COM members from the base declaration, so the
    /// signing-service calls are repeated here and must stay identical to IfcxQuatevioSignService.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("337750E0-313D-4C46-8DB0-D505270B50C7")]
    [ComImport]
    public interface IfcxQuatevioAutomaticSignService : IfcxQuatevioSignService
    {
        /// <summary>
        /// Name comes first so that the first member slot lines up with IfcxService and
        /// IfcxQuatevioSignService.
        /// </summary>
        [DispId(201)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendOtpSms([In] int AIdOtp);

        [DispId(302)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxQuatevioSignOTPDevices GetOtp([In][MarshalAs(UnmanagedType.BStr)] string AUsername);

        /// <summary>
        /// Takes the same input as SendOtpSms and adds AErrorMessage, an out BSTR returned
        /// alongside the call.
        /// </summary>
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

        /// <summary>
        /// Device name and password go in as BSTRs; the int result and the AErrorMessage text come
        /// back separately.
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetAvailableSignatures([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);

        /// <summary>
        /// The BSTR return value and the AErrorMessage out string are distinct results. AOTP is
        /// passed as text, and AIdOtp is an int of the same kind that SendOtpSms takes.
        /// </summary>
        [DispId(309)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string OpenSignatureSession([In][MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In][MarshalAs(UnmanagedType.BStr)] string APassword, [In][MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SessionTimeRemainingSec();

        /// <summary>
        /// The vtable slot comes from declaration order, not the DispId, so 312 directly after 310
        /// is fine as long as the order matches IfcxQuatevioSignService.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseSignatureSession();
    }
}
