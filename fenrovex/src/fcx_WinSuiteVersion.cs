/*
 * Windows suite kinds with implicit values: Unknown is 0 and Embedded is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("8D53D7EF-1825-4AF8-8E3B-164B606739B2")]
	public enum fcx_WinSuiteVersion
	{
		fcx_WinSuiteVersion_Unknown = 0,
		fcx_WinSuiteVersion_Embedded
	}
}
