/*
 * Signature formats numbered 0 to 7 in declaration order. Unknown is 0 and the default, and
 * Timestamp is last at 7.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("66F71264-B2F4-4552-9599-2A498D722623")]
    public enum fcx_SignatureType
    {
        fcx_SignatureType_Unknown,
        fcx_SignatureType_CAdES,
        fcx_SignatureType_PAdES,
        fcx_SignatureType_PKCS7SHA1,
        fcx_SignatureType_PKCS7SHA1Detached,
        fcx_SignatureType_X509RSASHA1,
        fcx_SignatureType_XAdES,
        fcx_SignatureType_Timestamp
    }
}
