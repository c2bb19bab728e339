/*
 * Tablet models numbered 0 to 9 in declaration order. Unknown is 0 and the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("34D38AED-4635-4E75-8D1A-563B39505B95")]
    public enum fcx_ExternalDeviceTabletModel
    {
        fcx_ExternalDeviceTabletModel_Unknown,
        fcx_ExternalDeviceTabletModel_WacomSTU300,
        fcx_ExternalDeviceTabletModel_WacomSTU500,
        fcx_ExternalDeviceTabletModel_WacomSTU520,
        fcx_ExternalDeviceTabletModel_WacomSTU430,
        fcx_ExternalDeviceTabletModel_WacomSTU530,
        fcx_ExternalDeviceTabletModel_WacomSTU540,
        fcx_ExternalDeviceTabletModel_XyzmoNT5010,
        fcx_ExternalDeviceTabletModel_ViewSonicPD0521,
        /// <summary>
        /// Append new models after this member, because inserting one earlier shifts every later
        /// value seen across COM.
        /// </summary>
        fcx_ExternalDeviceTabletModel_ViewSonicPD0524
    }
}
