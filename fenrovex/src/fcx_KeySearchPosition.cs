/*
 * Anchor positions numbered 0 to 8. The edge positions run counterclockwise from TopLeft, and
 * Center comes last at 8 rather than being the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("683CB8BA-DAD4-40ED-8577-CCA2B68C6A7E")]
    public enum fcx_KeySearchPosition
    {
        fcx_KeySearchPosition_TopLeft,
        fcx_KeySearchPosition_CenterLeft,
        fcx_KeySearchPosition_BottomLeft,
        fcx_KeySearchPosition_BottomCenter,
        fcx_KeySearchPosition_BottomRight,
        fcx_KeySearchPosition_CenterRight,
        fcx_KeySearchPosition_TopRight,
        fcx_KeySearchPosition_TopCenter,
        fcx_KeySearchPosition_Center
    }
}
