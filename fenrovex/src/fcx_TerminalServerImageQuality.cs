/*
 * Image quality levels: Low is 0, Medium is 1 and High is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("6CCD5BFD-8FCE-4C59-B0A8-F4B11571DA3E")]
	public enum fcx_TerminalServerImageQuality : int
	{
		fcx_tsiqLow,
		fcx_tsiqMedium,
		fcx_tsiqHigh
	}
}
