/*
 * Declares the dual COM interface for an in-memory document. It loads the document from a buffer
 * or a file, and loads signer certificates and a PDF logo from buffers. It saves the document, the
 * signed document, the signed document without biometric data, or a specimens file to a buffer, a
 * file, a Base64 string or a stream. MultiFileAdd takes one file name per call and MultiFileClear
 * takes none.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, Guid("74D25292-2344-4562-A105-AA2C2BE7AB40"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IfcxMemory
    {
        /// <summary>
        /// Clear is declared first although its DispId is 204. Early-bound calls use declaration
        /// order as vtable slots, so sorting the members by DispId would make calls reach the wrong
        /// methods.
        /// </summary>
        [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDocumentFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// Buffer is an out VARIANT; when it holds a byte SAFEARRAY it arrives as byte[].
        /// </summary>
        [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataPdfSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Base64Output is an out BSTR and comes back as a .NET string.
        /// </summary>
        [DispId(214), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [DispId(215), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDocumentFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// 0x000000d8 is 216, which continues after 215 above. Hex and decimal DispIds are mixed in
        /// this interface; for example, 0xdd (221) follows 220.
        /// </summary>
        [DispId(0x000000d8), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(0x000000d9), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentNoBiometricDataToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        /// <summary>
        /// Unlike LoadDocumentFromFile, this form reports success as a bool and returns a message
        /// string; LoadDocumentFromFile3 adds an AUnzip flag as well.
        /// </summary>
        [DispId(0x000000da), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadDocumentFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [DispId(0x000000dd), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(0x000000de), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSpecimensFileToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [DispId(0x000000df), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// Takes the same buffer as LoadBiometricDataSignerCertFromBuffer plus a password string,
        /// as the PDF signer certificate load does.
        /// </summary>
        [DispId(0x000000e1), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadBiometricDataSignerCertFromBuffer2([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(0x000000e2), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadDocumentFromFile3([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AUnzip, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [DispId(0x000000e3), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// AStream is passed as an interface pointer. The object must implement fcxStream as
        /// the component's COM interface.
        /// </summary>
        [DispId(0x000000e4), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSignedDocumentToStream([In, MarshalAs(UnmanagedType.Interface)] fcxStream AStream);
        /// <summary>
        /// DispId 230 is written in decimal between hex values; it follows 0xe4, which is 228.
        /// </summary>
        [DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPdfLogoFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [DispId(0x000000e7), MethodImpl(MethodImplOptions.InternalCall)]
        void MultiFileClear();
        [DispId(0x000000e8), MethodImpl(MethodImplOptions.InternalCall)]
        void MultiFileAdd([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
    }
}
