/*
 * Tablet connection states: Unknown is 0, Connected is 1 and Disconnected is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("83BEF31B-9905-422E-A22C-86D55CDEE9D0")]
	public enum fcx_TabletStatus
	{
		fcx_TabletStatus_Unknown = 0,
		fcx_TabletStatus_Connected,
		fcx_TabletStatus_Disconnected
	}
}
