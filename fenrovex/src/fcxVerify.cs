/*
 * Declares the verify interface without a CoClass attribute, so C# code cannot create it with new.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, Guid("1C0E033C-FA7F-4347-905A-5191C1EA6ABB")]
    public interface fcxVerify : IfcxVerify, IfcxVerifyEvents_Event
    {
    }
}
