/*
 * Certificate encodings, valued 0 to 3 in order. DER is 0 and so the default value.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AD2D274F-9C76-4103-A976-8F661F4EFCF0")]
    public enum fcx_CertificateFormat
    {
        fcx_CertificateFormat_DER,
        fcx_CertificateFormat_PEM,
        fcx_CertificateFormat_PFX,
        fcx_CertificateFormat_SPC
    }
}
