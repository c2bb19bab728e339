/*
 * Processing modes with explicit values: multifile is 0 and singlefile is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("2C0B7C13-8753-4C96-AC9D-D3496625EFF1")]
	public enum fcx_mode : int
	{
		fcx_mode_multifile = 0,
		fcx_mode_singlefile = 1
	}
}
