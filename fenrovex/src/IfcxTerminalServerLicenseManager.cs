/*
 * Declares license handling for the terminal server: reading licenses in use, loading license info
 * from a file or a VARIANT buffer, importing a password-protected certificate and saving license
 * info. Calls bind by vtable slot in declaration order, and a failing HRESULT surfaces as an
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace fenrovex
{
	// Definition for C# COM interface IfcxTerminalServerLicenseManager
	[ComImport]
	[Guid("0E92180E-B393-4ABB-B186-EE8B5C4FCD77")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IfcxTerminalServerLicenseManager
	{
		/// <summary>
		/// The result is typed as the memberless fcxTSLicenses, so it can be held or passed on but
		/// has nothing to call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Interface)]
		fcxTSLicenses GetLicensesInUse();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		bool LoadLicenseInfoFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		bool LoadLicenseInfoFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(206)]
		bool ImportCertificateFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
		/// <summary>
		/// SaveLicenseInfoToFile returns void, so a failed save is seen only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		void SaveLicenseInfoToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
	}
}
