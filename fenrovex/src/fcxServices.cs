/*
 * Declares a COM interface with no CoClass, so it can't be created with new.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, Guid("5735EF47-6F20-495E-9391-693E40D2E34F")]
    public interface fcxServices : IfcxServices
    {
    }
}
