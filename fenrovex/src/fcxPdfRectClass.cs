/*
 * Wraps a COM PDF rectangle that new fcxPdfRect() creates through the CoClass link. Its only
 * declared call, ToParam, returns a BSTR string built by the server.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("58ACA8A2-3D98-48BA-B60C-46D1910AD2DA"), CoClass(typeof(fcxPdfRectClass))]
    public interface fcxPdfRect : IfcxPdfRect
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8FA54EE1-BB33-40E7-B81D-7E93C866FE97")]
    public class fcxPdfRectClass : IfcxPdfRect, fcxPdfRect
    {
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToParam();
    }
}
