/*
 * Declares the OTP-device list that GetOtp returns, read entry by entry through an index. As a
 * ComImport interface without an InterfaceType attribute it is treated as dual, so the declaration
 * order of its members sets their vtable slots, and reordering them would make calls land on the
 * wrong server methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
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
}
