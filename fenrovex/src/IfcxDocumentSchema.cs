/*
 * Declares the dual COM interface for a document schema that loads and saves in three forms: the
 * schema itself, its PDF and its template. Each form goes to or from either a file path or a
 * VARIANT buffer. The schema also holds name/value extra values, which SetExtraValues adds and
 * ExtraValuesClear empties.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2865A45A-8D8E-4A36-B1FB-7CDEB2956F4E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentSchema
    {
        [DispId(202)]
        void Clear();
        [DispId(205)]
        void ExtraValuesClear();
        [DispId(207)]
        void LoadPDFFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Buffer is marshalled as a VARIANT, so a byte[] crosses as a SAFEARRAY of bytes.
        /// </summary>
        [DispId(208)]
        void LoadPDFFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(209)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(210)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(211)]
        void SavePDFToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// The out VARIANT comes back as an object; when it holds a byte SAFEARRAY it arrives as
        /// byte[], so callers cast the result.
        /// </summary>
        [DispId(212)]
        void SavePDFToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(213)]
        void SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(214)]
        void LoadFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(215)]
        void LoadTemplateFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(216)]
        void LoadTemplateFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(217)]
        void SaveTemplateToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(218)]
        void SaveTemplateToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(220)]
        void SetExtraValues([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
