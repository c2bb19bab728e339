/*
 * Image formats run from Bmp at 0 to Auto at 4, so an unset value reads as Bmp, not Auto.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0C24AB08-F325-49EC-9911-76E50A0A4EB3")]
    public enum fcx_ImageFormat
    {
        fcx_ImageFormat_Bmp,
        fcx_ImageFormat_Jpg,
        fcx_ImageFormat_Gif,
        fcx_ImageFormat_Png,
        fcx_ImageFormat_Auto
    }
}
