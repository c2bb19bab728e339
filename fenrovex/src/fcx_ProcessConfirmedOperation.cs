/*
 * Operations after confirmation, valued 0 to 2. Nothing is 0, so the default is Nothing.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3311603F-B58C-4875-83A5-45BE49F5906D")]
    public enum fcx_ProcessConfirmedOperation
    {
        fcx_ProcessConfirmedOperation_Nothing,
        fcx_ProcessConfirmedOperation_SaveAndClose,
        fcx_ProcessConfirmedOperation_Sign
    }
}
