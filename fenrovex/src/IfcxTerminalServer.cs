/*
 * Declares the terminal-server interface as dual with no InterfaceType attribute, so calls bind
 * through the vtable in declaration order and reordering or inserting members would reach the
 * wrong slot. Without PreserveSig, a failing HRESULT is raised as an exception, so a false result
 * and an exception are separate outcomes.
 */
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
		/// ALogBuffer comes back as an out VARIANT, so its managed type is whatever the COM object
		/// put in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(214)]
		bool ClientLogBuffer([MarshalAs(UnmanagedType.Struct)] out object ALogBuffer);
	}
}
