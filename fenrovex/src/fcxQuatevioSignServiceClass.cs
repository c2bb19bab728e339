/*
 * Lets .NET code call the sign service coclass through COM. It uses the same members and DispIds
 * as fcxQuatevioAutomaticSignServiceClass but is activated under its own CLSID through the CoClass
 * link on fcxQuatevioSignService. SendOtpSms, GetOtp and GetDevices each have a 2 form that takes
 * the same inputs plus an out BSTR AErrorMessage. GetAvailableSignatures and OpenSignatureSession
 * take that out parameter in their only form. The wrapper keeps no state of its own.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("04C0D59D-E630-453A-9E38-0DC181BE974B"), CoClass(typeof(fcxQuatevioSignServiceClass))]
    public interface fcxQuatevioSignService : IfcxQuatevioSignService
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("B7A1A1E8-0B74-471D-A1B6-34606A17E846"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxQuatevioSignServiceClass : IfcxQuatevioSignService, fcxQuatevioSignService
    {
        /// <summary>
        /// A read-only BSTR property. Its DispId 0xc9 sits apart from the 0x12d to 0x138 block the
        /// methods use.
        /// </summary>
        [DispId(0xc9)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        public virtual extern void SendOtpSms([In] int AIdOtp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12e)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        public virtual extern void SendOtpSms2([In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignOTPDevices GetOtp2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x131)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices([In, MarshalAs(UnmanagedType.BStr)] string AUsername);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x132)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxQuatevioSignDevices GetDevices2([In, MarshalAs(UnmanagedType.BStr)] string AUsername, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x134)]
        public virtual extern int GetAvailableSignatures([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        /// <summary>
        /// Takes the device name, password, OTP text and an AIdOtp from
        /// fcxQuatevioSignOTPDevices.GetId. Both its BSTR result and AErrorMessage come back on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x135)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenSignatureSession([In, MarshalAs(UnmanagedType.BStr)] string ADeviceName, [In, MarshalAs(UnmanagedType.BStr)] string APassword, [In, MarshalAs(UnmanagedType.BStr)] string AOTP, [In] int AIdOtp, [MarshalAs(UnmanagedType.BStr)] out string AErrorMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(310)]
        public virtual extern int SessionTimeRemainingSec();
        /// <summary>
        /// Takes and returns nothing, so the outcome of closing can't be read from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x138)]
        public virtual extern void CloseSignatureSession();
    }
}
