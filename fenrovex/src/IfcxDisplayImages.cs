/*
 * Declares the dual COM interface for an image list. Images are added from a VARIANT byte buffer
 * or from a file, each tagged with an fcx_ImageFormat, and the list is emptied by Clear.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("C150CA2C-9A88-41F8-910F-09CC2D54225A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDisplayImages
    {
        [DispId(204)]
        void AddFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object AByteArray, [In] fcx_ImageFormat AFormat);
        [DispId(205)]
        void Clear();
        [DispId(206)]
        void AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AFormat);
    }
}
