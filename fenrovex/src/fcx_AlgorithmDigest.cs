/*
 * Digest selector for the utility hash methods, valued 0 to 2 by declaration order.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0D4DB22C-1413-4F13-A13D-248BDE6143B3")]
    public enum fcx_AlgorithmDigest
    {
        fcx_AlgorithmDigest_SHA1,
        fcx_AlgorithmDigest_SHA256,
        fcx_AlgorithmDigest_SHA512
    }
}
