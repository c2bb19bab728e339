/*
 * Ink colors numbered 0 to 2. Blue is 0 and so the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7B9336CB-B55B-4EA2-86FE-8AAFFDADEF40")]
    public enum fcx_InkColor
    {
        fcx_InkColor_Blue,
        fcx_InkColor_Green,
        fcx_InkColor_Red
    }
}
