/*
 * Two normalization levels: Standard is 0 and Advanced is 1. The default is Standard.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("30C35B45-EF67-44C3-91AC-A487CC2F7A76")]
    public enum fcx_PdfNormalization
    {
        fcx_PdfNormalization_Standard,
        fcx_PdfNormalization_Advanced
    }
}
