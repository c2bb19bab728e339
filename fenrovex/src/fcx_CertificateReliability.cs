/*
 * Reliability outcomes for a certificate, numbered 0 to 5. NotVerified is 0, so a field never
 * assigned reads as not verified.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0F2024E2-CF87-4C5F-9EB3-D59CAEAAFA66")]
    public enum fcx_CertificateReliability
    {
        fcx_CertificateReliability_NotVerified,
        fcx_CertificateReliability_Reliable,
        fcx_CertificateReliability_NotReliable,
        fcx_CertificateReliability_MaybeReliable,
        fcx_CertificateReliability_MaybeNotReliable,
        fcx_CertificateReliability_NotVerificable
    }
}
