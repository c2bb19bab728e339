/*
 * Declares COM helpers that encrypt and decrypt text, hash a buffer or file with a chosen
 * fcx_AlgorithmDigest, and encrypt or decrypt a buffer with a password. Buffers travel as VARIANTs
 * and text and file names as BSTRs. Members bind by vtable order as declared, and a failing
 * HRESULT becomes an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace fenrovex
{
	// Definition for C# COM interface IfcxUtility
	[ComImport]
	[Guid("E457D54D-F92E-4C50-9C84-2C4CB4EF989B")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IfcxUtility
	{
		/// <summary>
		/// Unlike CryptBuffer, CryptText takes no password argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CryptText([In, MarshalAs(UnmanagedType.BStr)] string AText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DecryptText([In, MarshalAs(UnmanagedType.BStr)] string AText);
		/// <summary>
		/// HashBuffer and HashFile return the digest in an out VARIANT, while the Hex variants
		/// return it as a BSTR result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		void HashBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In] fcx_AlgorithmDigest AAlgorithmDigest, [MarshalAs(UnmanagedType.Struct)] out object AHash);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(204)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HashBufferHex([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In] fcx_AlgorithmDigest AAlgorithmDigest);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(205)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string HashFileHex([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_AlgorithmDigest AAlgorithmDigest);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(206)]
		void HashFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_AlgorithmDigest AAlgorithmDigest, [MarshalAs(UnmanagedType.Struct)] out object AHash);
		/// <summary>
		/// CryptBuffer and DecryptBuffer take the password last, report success through the bool
		/// and deliver their output in an out VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		bool CryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ACryptedBuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		bool DecryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ACryptedBuffer, [MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
	}
}
