/*
 * Declares the license manager's IDispatch-only event source, which the COM object calls by DispId
 * 201. It also declares the handler delegate and the _Event interface that exposes the call as a
 * .NET event, whose add and remove go to IfcxTerminalServerLicenseManagerEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace fenrovex
{
	// Definition for C# COM interface IfcxTerminalServerLicenseManagerEvents
	[ComImport]
	[Guid("9739A6DD-FA90-46B8-9224-4BF291D6CAA9")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IfcxTerminalServerLicenseManagerEvents
	{
		/// <summary>
		/// ACustomData is passed by ref, so a handler may replace the string and the new value is
		/// marshaled back to COM as a BSTR.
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
}
