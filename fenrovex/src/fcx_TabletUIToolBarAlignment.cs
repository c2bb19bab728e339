/*
 * Toolbar layout directions with implicit values 0 to 3, starting with TopBottom. Inserting a
 * member would shift the numbers passed to the COM side.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("5DA6E0B7-0EF0-4349-83AF-A1435CC1BFC2")]
	public enum fcx_TabletUIToolBarAlignment : int
	{
		fcx_TabletUIToolBarAlignment_TopBottom,
		fcx_TabletUIToolBarAlignment_BottonTop,
		fcx_TabletUIToolBarAlignment_LeftRight,
		fcx_TabletUIToolBarAlignment_RightLeft
	}
}
