using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace fenrovex
{

	// Definition for C# COM interface IfcxTerminalServer
	[ComImport]
	[Guid("7CE23EB4-01EA-48AD-A8B2-B60D6D278F97")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IfcxTerminalServer
	{
		/// <summary>
		/// Method order here must match the unmanaged vtable order, because calls on this dual
		/// interface bind by slot. Inserting, removing or reordering members shifts every later
		/// call onto the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		bool ShowSettingUI();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		void OpenSession();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(204)]
		void CloseSession();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		void ClientCleanProcess();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(211)]
		bool ClientTabletIsSupported([In, MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATabletInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(212)]
		int TestConnection();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(213)]
		bool SetClientLog([In] bool AActive);
		/// <summary>
		/// The log arrives as a VARIANT in an out object. Callers must check the bool before using
		/// the buffer and cast the object to the runtime type it actually holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(214)]
		bool ClientLogBuffer([MarshalAs(UnmanagedType.Struct)] out object ALogBuffer);
	}

	// Definition for C# COM interface IfcxTerminalServerLicenseManager
	[ComImport]
	[Guid("0E92180E-B393-4ABB-B186-EE8B5C4FCD77")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IfcxTerminalServerLicenseManager
	{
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
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		void SaveLicenseInfoToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
	}

	// Definition for C# COM interface IfcxTerminalServerLicenseManagerEvents
	[ComImport]
	[Guid("9739A6DD-FA90-46B8-9224-4BF291D6CAA9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IfcxTerminalServerLicenseManagerEvents
	{
		/// <summary>
		/// The event interface is dispatch-only, so the component calls this handler by DispId, not
		/// by slot. The string is passed by ref, so a handler can replace the custom data before
		/// the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(201)]
		void OnWriteLicenseCustomData([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ACustomData);
	}

	[ComVisible(false)]
	public delegate void IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ACustomData);

	[ComEventInterface(typeof(IfcxTerminalServerLicenseManagerEvents), typeof(IfcxTerminalServerLicenseManagerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IfcxTerminalServerLicenseManagerEvents_Event
	{
		event IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler OnWriteLicenseCustomData;
	}

	// Definition for C# COM interface IfcxUtility
	[ComImport]
	[Guid("E457D54D-F92E-4C50-9C84-2C4CB4EF989B")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IfcxUtility
	{
		/// <summary>
		/// Text crosses the boundary as BSTR. A null string marshals as a null BSTR, not as an
		/// empty one.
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
		/// The buffer and hash are passed as VARIANTs, so their runtime type depends on what the
		/// component accepts and returns.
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
		/// The success result is returned as a bool rather than thrown, so a false return has to be
		/// checked explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		bool CryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [MarshalAs(UnmanagedType.Struct)] out object ACryptedBuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		bool DecryptBuffer([In, MarshalAs(UnmanagedType.Struct)] object ACryptedBuffer, [MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
	}
}
