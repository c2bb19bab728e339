/*
 * Gives IfcxCore a second COM identity under its own Guid without adding members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, Guid("3A67FFB3-AF52-4616-9513-BF7DC7C86565")]
    public interface fcxCore : IfcxCore
    {
    }
}
