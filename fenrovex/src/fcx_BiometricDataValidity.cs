/*
 * Validity states for biometric data, numbered 0 to 6 in declaration order. Unknown is 0, the
 * default for an unset field.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("033AB9BB-46E3-401E-9DD8-373346E8954D")]
    public enum fcx_BiometricDataValidity
    {
        fcx_BiometricDataValidity_Unknown,
        fcx_BiometricDataValidity_Valid,
        fcx_BiometricDataValidity_Invalid,
        fcx_BiometricDataValidity_Incomplete,
        fcx_BiometricDataValidity_KeyInvalid,
        fcx_BiometricDataValidity_NotDecrypt,
        fcx_BiometricDataValidity_TabletUnknown
    }
}
