/*
 * Contexts of the preview controller, numbered 0 to 3. BeforeSign is 0 and the default value.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("68A6D8F5-9A50-4426-B4DF-0F0CB7843B83")]
    public enum fcx_PreviewControllerContext
    {
        fcx_PreviewControllerContext_BeforeSign,
        fcx_PreviewControllerContext_AfterSign,
        fcx_PreviewControllerContext_Sign,
        fcx_PreviewControllerContext_SignComplete
    }
}
