/*
 * Lets .NET code drive a remote signing account over COM. GetOtp or GetOtp2 return the OTP devices
 * for a user name, and each entry's GetId supplies the AIdOtp that SendOtpSms and
 * OpenSignatureSession take. GetDevices lists device names. OpenSignatureSession then takes a
 * device name, password, OTP text and AIdOtp and returns a string. Any session state lives in the
 * COM object, since this wrapper keeps none.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("337750E0-313D-4C46-8DB0-D505270B50C7"), CoClass(typeof(fcxQuatevioAutomaticSignServiceClass))]
    public interface fcxQuatevioAutomaticSignService : IfcxQuatevioAutomaticSignService
    {
    }

    /// <summary>
    /// This class declares the same members and DispIds as fcxQuatevioSignServiceClass. Only the
    /// CLSID differs, so the two share one call shape but activate different coclasses. Keep both
    /// in step when an interface member changes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("AA1673F1-95A9-4742-93DB-45C3602FE4BC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxQuatevioAutomaticSignServiceClass : IfcxQuatevioAutomaticSignService, fcxQuatevioAutomaticSignService
    {
        [DispId(0xc9)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// AIdOtp is the id an fcxQuatevioSignOTPDevices entry gives. This form has no error
        /// output, unlike SendOtpSms2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void SendOtpSms([In] int AIdOtp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        /// <summary>
        /// Takes the same input as SendOtpSms plus an out BSTR, AErrorMessage, from which the
        /// caller reads the error text after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// Returns the device-name list as a COM interface. GetDevices2 differs only by its added
        /// out AErrorMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// ADeviceName and APassword go to the server as BSTRs. The int result and AErrorMessage
        /// both come back, so the caller reads both after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern int GetAvailableSignatures([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenSignatureSession([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [In, MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// DispId 310 is written in decimal and equals 0x136, placing it between
        /// OpenSignatureSession at 0x135 and CloseSignatureSession at 0x138.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern int SessionTimeRemainingSec();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)]
        public virtual extern void CloseSignatureSession();
    }
}
