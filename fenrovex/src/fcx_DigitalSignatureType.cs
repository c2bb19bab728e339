/*
 * Signature levels numbered 0 to 3 in order. Unknow is 0 and so the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("74566C39-DA93-4AE0-AD09-B7FF8E30CDF4")]
    public enum fcx_DigitalSignatureType
    {
        fcx_DigitalSignatureType_Unknow,
        fcx_DigitalSignatureType_Simple,
        fcx_DigitalSignatureType_Advanced,
        fcx_DigitalSignatureType_Qualified
    }
}
