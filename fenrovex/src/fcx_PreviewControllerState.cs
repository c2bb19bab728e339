/*
 * Two controller states: Init is 0 and BeforeShow is 1. An unset value reads Init.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("52D55F15-E2EC-40FF-9B5B-C9C39290CD91")]
    public enum fcx_PreviewControllerState
    {
        fcx_PreviewControllerState_Init,
        fcx_PreviewControllerState_BeforeShow
    }
}
