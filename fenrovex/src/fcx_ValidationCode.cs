/*
 * Results of fcxSignatureActivity.Validate. None is 0 and Valid is 1, followed by the four error
 * codes, ending at PointOutOfFieldError, which is 5.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("C5E91957-0070-4A6E-951E-C00F3A91ECC3")]
	public enum fcx_ValidationCode : int
	{
		fcx_ValidationCode_None,
		fcx_ValidationCode_Valid,
		fcx_ValidationCode_TotalPointsError,
		fcx_ValidationCode_PressionError,
		fcx_ValidationCode_NoPointsError,
		fcx_ValidationCode_PointOutOfFieldError
	}
}
