/*
 * Declares the COM dual interface through which .NET code works on a PDF document held by a COM
 * object. Every member is an InternalCall stub, so the interop layer supplies its body and each
 * call crosses into that object. A document comes in from a file or a VARIANT buffer, with a
 * password string. It can be normalized, have its fields flattened or their appearances updated,
 * be searched, have page text extracted, and be rendered or saved back to a file or buffer. A
 * failing HRESULT from any call is raised as a .NET exception, not returned as false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this ComImport interface as dual.
    /// Early-bound calls use vtable slots assigned by declaration order, while late-bound callers
    /// use the DispId values. Inserting or reordering members here shifts every later slot and
    /// breaks early-bound calls against the existing type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("64C3C265-3F65-4BF6-96C0-A57AF4B1CAB9")]
    [ComImport]
    public interface IfcxPdf
    {
        /// <summary>
        /// File name and password both cross as BSTRs, and the bool result marshals as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// ABuffer is marshaled as a VARIANT, so any object the interop layer can wrap in one is
        /// passed through; which contents are accepted is decided by the COM object.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AClearBiometricData);

        /// <summary>
        /// The buffer comes back as an out VARIANT surfaced as object, so the caller must cast it
        /// to the type it expects before use.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveToBuffer([MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] bool AClearBiometricData);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Normalize([In] fcx_PdfNormalization ANormalization);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);

        /// <summary>
        /// APage and ADPI are plain 32-bit integers passed by value; any range check on them
        /// happens inside the COM object.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RenderPageToFile([In] int APage, [In] int ADPI, [In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In] fcx_ImageFormat AImageFormat);

        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RenderPageToBuffer([In] int APage, [In] int ADPI, [MarshalAs(UnmanagedType.Struct)] out object ABuffer, [In] fcx_ImageFormat AImageFormat);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateAndFlattenInteractiveFields([In] bool ANormalize, [In] bool AExcludeEmptySignatureFields);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UpdateFormFieldsAppearances([In] bool ANormalize);

        /// <summary>
        /// The form fields come back as an interface pointer wrapped by the runtime; a null pointer
        /// from the COM side arrives as a null reference.
        /// </summary>
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetEmptySignatureFields();

        [DispId(213)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// Takes the same VARIANT-plus-password pair as LoadFromBuffer, and its result has the same
        /// fcxPdfFormFields type as the file-based variant.
        /// </summary>
        [DispId(214)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPdfFormFields GetModifiedFormFieldsByComparingWithPdfBuffer([In][MarshalAs(UnmanagedType.Struct)] object ABuffer, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        /// <summary>
        /// Returns an int rather than a bool, so its values are codes defined by the COM object,
        /// not a success flag.
        /// </summary>
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TryPassword([In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(218)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string ExtractPageText([In] int APage, [In] int AExtractionMethod);

        /// <summary>
        /// Two strings cross as BSTRs, two flags as VARIANT_BOOLs and AMaxElements as an int; the
        /// hits return as an fcxPDFSearchElements interface.
        /// </summary>
        [DispId(219)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        fcxPDFSearchElements GetSearchElements([In][MarshalAs(UnmanagedType.BStr)] string AText, [In] bool ACaseSensitive, [In] bool AWholeWord, [In] int AMaxElements, [In][MarshalAs(UnmanagedType.BStr)] string APageRange);
    }
}
