/*
 * Wraps a COM utility object whose methods transform text and buffers, some with a password, and
 * produce digests of buffers or files. The fcxUtility interface names fcxUtilityClass as its
 * CoClass, so creating the interface creates the COM class. Each extern method is sent to that
 * object by its DispId, with text as BSTRs, buffers as VARIANTs and the digest choice as an
 * fcx_AlgorithmDigest value.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E457D54D-F92E-4C50-9C84-2C4CB4EF989B"), CoClass(typeof(fcxUtilityClass))]
    public interface fcxUtility : IfcxUtility
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("F24FA366-1857-420C-8283-D0B7722F5141")]
    public class fcxUtilityClass : IfcxUtility, fcxUtility
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CryptText([MarshalAs(UnmanagedType.BStr), In] string AText);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecryptText([MarshalAs(UnmanagedType.BStr), In] string AText);
        /// <summary>
        /// HashBuffer and HashFile return the digest through an out VARIANT, so callers read AHash
        /// after the call returns. HashBufferHex and HashFileHex take the same inputs but return a
        /// string.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HashBuffer([MarshalAs(UnmanagedType.Struct), In] object ABuffer, [In] fcx_AlgorithmDigest AAlgorithmDigest, [Out, MarshalAs(UnmanagedType.Struct)] out object AHash);
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashBufferHex([MarshalAs(UnmanagedType.Struct), In] object ABuffer, [In] fcx_AlgorithmDigest AAlgorithmDigest);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashFileHex([MarshalAs(UnmanagedType.BStr), In] string AFilename, [In] fcx_AlgorithmDigest AAlgorithmDigest);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HashFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_AlgorithmDigest AAlgorithmDigest, [Out, MarshalAs(UnmanagedType.Struct)] out object AHash);
        /// <summary>
        /// CryptBuffer and DecryptBuffer report status as a bool and deliver the transformed buffer
        /// through the out VARIANT, so callers must read the two together.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ACryptedBuffer, [MarshalAs(UnmanagedType.BStr), In] string APassword);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DecryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ACryptedBuffer, [MarshalAs(UnmanagedType.Struct)] out object ABuffer, [MarshalAs(UnmanagedType.BStr), In] string APassword);
    }
}
