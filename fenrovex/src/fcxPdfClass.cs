/*
 * Drives a COM PDF document from .NET: a document is loaded from a file or a VARIANT buffer with a
 * password, then normalized, flattened, rendered, searched or text-extracted, and saved to a file
 * or buffer. The wrapper keeps no fields, so the loaded document lives in the COM object. Buffers
 * cross as VARIANTs in both directions, and form-field results come back as fcxPdfFormFields
 * interfaces.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("64C3C265-3F65-4BF6-96C0-A57AF4B1CAB9"), CoClass(typeof(fcxPdfClass))]
    public interface fcxPdf : IfcxPdf
    {
    }

    /// <summary>
    /// ClassInterface(ClassInterfaceType.None) means no class interface is generated, so callers reach members
    /// only through the implemented interfaces. TypeLibType(TypeLibTypeFlags.FCanCreate) marks the coclass as
    /// creatable. The Guid is the CLSID used to activate the component, so it must match the
    /// registered server exactly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("ABCF9419-2AFF-4A4A-9BD3-14F49A7C93C1")]
    public class fcxPdfClass : IfcxPdf, fcxPdf
    {
        /// <summary>
        /// The outcome comes back as a bool, so callers check the return value. The file name and
        /// the password both marshal as BSTR.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        /// <summary>
        /// ABuffer is an object marshaled as a VARIANT (UnmanagedType.Struct), so a managed byte[]
        /// placed in it travels as a VARIANT holding a SAFEARRAY of bytes.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromBuffer([MarshalAs(UnmanagedType.Struct), In] object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearBiometricData);
        /// <summary>
        /// The buffer comes back through an out VARIANT, so the caller receives a plain object and
        /// must cast it to whatever array type the server placed in it.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToBuffer([Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] bool AClearBiometricData);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Normalize([In] fcx_PdfNormalization ANormalization);
        /// <summary>
        /// AExcludeEmptySignatureFields is passed as a bool alongside ANormalize. Both are
        /// forwarded as they stand.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);
        /// <summary>
        /// APage and ADPI are plain ints that are not checked here. The image goes to AFilename in
        /// the format that AImageFormat selects.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RenderPageToFile([In] int APage, [In] int ADPI, [In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AImageFormat);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RenderPageToBuffer([In] int APage, [In] int ADPI, [Out, MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] fcx_ImageFormat AImageFormat);
        /// <summary>
        /// This call takes the same two flags as FlattenInteractiveFields but has its own DispId
        /// (0xd1 against 0xce), so the server runs it as a separate call.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAndFlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);
        /// <summary>
        /// DispId 210 is written in decimal. It equals 0xd2, so it falls between 0xd1 and 0xd4 like
        /// the hex ids around it.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateFormFieldsAppearances([In] bool ANormalize);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetEmptySignatureFields();
        /// <summary>
        /// The other PDF is given by a file name and password here. 0xd6 takes the same comparison
        /// input as a VARIANT buffer instead.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfBuffer([In, MarshalAs(UnmanagedType.Struct)] object ABuffer, [In, MarshalAs(UnmanagedType.BStr)] string APassword);
        /// <summary>
        /// The result is an int rather than a bool, so it can't be read as a yes/no flag without
        /// knowing the values the server returns.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TryPassword([In, MarshalAs(UnmanagedType.BStr)] string APassword);
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExtractPageText([In] int APage, [In] int AExtractionMethod);
        /// <summary>
        /// APageRange is passed as a BSTR string, not as numbers, so its format is whatever the
        /// server parses. AMaxElements is forwarded unchecked.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPDFSearchElements GetSearchElements([In, MarshalAs(UnmanagedType.BStr)] string AText, [In] bool ACaseSensitive, [In] bool AWholeWord, [In] int AMaxElements, [In, MarshalAs(UnmanagedType.BStr)] string APageRange);
    }
}
