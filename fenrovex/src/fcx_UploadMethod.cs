/*
 * HTTP upload verbs: POST is 0 and PUT is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("B67E712B-9CD5-43FD-8006-706188673EA6")]
	public enum fcx_UploadMethod : int
	{
		fcx_UploadMethod_POST,
		fcx_UploadMethod_PUT
	}
}
