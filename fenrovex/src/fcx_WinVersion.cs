/*
 * Operating system identifiers with implicit values: Unknown is 0, 95 is 1, and so on, so 8_1 is
 * 12 and Linux is 13. Each value is fixed by the member's position, not its name.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("347976EE-04D2-4C2B-A3F5-F2C5AD1B22B1")]
	public enum fcx_WinVersion : int
	{
		fcx_WinVersion_Unknown = 0,
		fcx_WinVersion_95,
		fcx_WinVersion_98,
		fcx_WinVersion_98SE,
		fcx_WinVersion_NT,
		fcx_WinVersion_ME,
		fcx_WinVersion_2000,
		fcx_WinVersion_XP,
		fcx_WinVersion_Vista,
		fcx_WinVersion_2003,
		fcx_WinVersion_7,
		fcx_WinVersion_8,
		fcx_WinVersion_8_1,
		fcx_WinVersion_Linux
	}
}
