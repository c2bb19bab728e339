/*
 * Wraps terminal-server client support. It shows a settings UI, opens and closes a session, and
 * cleans up the client process. It also checks whether a given fenrovexTabletInfo is supported on
 * the client, tests the connection and switches client logging on or off. ClientLogBuffer returns
 * the collected log.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("7CE23EB4-01EA-48AD-A8B2-B60D6D278F97"), CoClass(typeof(fcxTerminalServerClass))]
	public interface fcxTerminalServer : IfcxTerminalServer
		{
		}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("40DF316C-B181-4B50-878C-541F6B9D3778")]
	public class fcxTerminalServerClass : IfcxTerminalServer, fcxTerminalServer
		{
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowSettingUI();

		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenSession();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseSession();

		[DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClientCleanProcess();

		[DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ClientTabletIsSupported([In] [MarshalAs(UnmanagedType.Interface)] fenrovexTabletInfo ATabletInfo);

		[DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestConnection();

		[DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetClientLog([In] bool AActive);

		/// <summary>
		/// This out parameter has no explicit [Out] attribute, unlike the other buffer parameters
		/// here; the C# out keyword alone marks it as output. The log comes back as a VARIANT
		/// marshalled to object.
		/// </summary>
		[DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ClientLogBuffer([MarshalAs(UnmanagedType.Struct)] out object ALogBuffer);
		}
	}
