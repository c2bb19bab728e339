/*
 * Signing actions with explicit values 0 to 3, from a plain sign up to a timestamp only.
 */
using System;
using System.Runtime.InteropServices;

namespace fenrovex
{
	[Guid("38FFC826-C28A-4C34-A7AC-7C8ABE8CF8A0")]
	public enum fcx_action : int
	{
		fcx_action_sign = 0,
		fcx_action_signandtimestamp = 1,
		fcx_action_countersign = 2,
		fcx_action_timestamp = 3
	}
}
