/*
 * Roles a certificate plays in a signature, numbered 0 to 3. None is 0 and the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("191A639D-3270-4BAB-9562-0F18DA2CA252")]
    public enum fcx_SignatureCertificateType
    {
        fcx_SignatureCertificateType_None,
        fcx_SignatureCertificateType_Signature,
        fcx_SignatureCertificateType_Countersignature,
        fcx_SignatureCertificateType_Timestamp
    }
}
