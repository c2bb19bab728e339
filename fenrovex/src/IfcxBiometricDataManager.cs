/*
 * Declares the dual COM interface that creates biometric data objects from a Base64 string, an
 * encrypted Base64 string, a VARIANT buffer or a file name. Each call returns the new object as a
 * COM interface pointer typed as fenrovexBiometricData. The four inputs have the same marshalled
 * types as the outputs of IfcxBiometricData's save methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0DDCED7E-4E80-4C4C-9A3B-D2E1A4DF7B01")]
    public interface IfcxBiometricDataManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fenrovexBiometricData CreateBiometricDataFromBase64String([In] [MarshalAs(UnmanagedType.BStr)] string ABase64String);

        /// <summary>
        /// ABuffer goes in as a VARIANT, the same marshalling as the out parameter of
        /// IfcxBiometricData.SaveToBuffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fenrovexBiometricData CreateBiometricDataFromBuffer([In] [MarshalAs(UnmanagedType.Struct)] object ABuffer);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(203)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fenrovexBiometricData CreateBiometricDataFromFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(204)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fenrovexBiometricData CreateBiometricDataFromBase64StringEncrypted([In] [MarshalAs(UnmanagedType.BStr)] string ABase64StringEncrypted);
    }
}
