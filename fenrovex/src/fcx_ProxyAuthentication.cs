/*
 * Proxy authentication schemes numbered 0 to 3. None is 0 and therefore the default.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("122F7759-AAB0-443C-8CC2-0AFD0FFA578C")]
    public enum fcx_ProxyAuthentication
    {
        fcx_ProxyAuthentication_None,
        fcx_ProxyAuthentication_Basic,
        fcx_ProxyAuthentication_Digest,
        fcx_ProxyAuthentication_NTLM
    }
}
