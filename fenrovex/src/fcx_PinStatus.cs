/*
 * PIN states valued 0 and 1. An unset value reads as Empty.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("485AD37C-07E0-4E94-9837-07B377B8E9D6")]
    public enum fcx_PinStatus
    {
        fcx_PinStatus_Empty,
        fcx_PinStatus_Invalid
    }
}
