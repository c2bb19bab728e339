/*
 * Signature check results: Invalid is 0, Valid is 1, Corrupt is 2. An unset value reads Invalid.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AC7F2654-B3FE-4629-A061-222F8B319A70")]
    public enum fcx_SignatureValidity
    {
        fcx_SignatureValidity_Invalid,
        fcx_SignatureValidity_Valid,
        fcx_SignatureValidity_Corrupt
    }
}
