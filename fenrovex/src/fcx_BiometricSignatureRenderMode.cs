/*
 * Ways to draw a biometric signature, numbered 0 to 3 by position. Strokes is 0 and so the
 * default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AEF4FB44-8DEE-4025-B1BB-89D9D456ABA4")]
    public enum fcx_BiometricSignatureRenderMode
    {
        fcx_BiometricSignatureRenderMode_Strokes,
        fcx_BiometricSignatureRenderMode_Points,
        fcx_BiometricSignatureRenderMode_PressureColor,
        fcx_BiometricSignatureRenderMode_OnAirPoints
    }
}
