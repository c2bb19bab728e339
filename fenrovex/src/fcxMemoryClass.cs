/*
 * Binds the memory document component: new fcxMemory() creates fcxMemoryClass through the CoClass
 * attribute, and each extern member forwards to the COM object. It loads a document from a VARIANT
 * buffer or a file, collects several file names, and saves the signed document to a buffer, file,
 * Base64 string or fcxStream, with forms without biometric data plus specimen and plain document
 * saves. Member order here has no effect on binding, and DispIds mix hex and decimal, so 0xcc is
 * 204 and 220 is 0xdc.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("74D25292-2344-4562-A105-AA2C2BE7AB40"), CoClass(typeof(fcxMemoryClass))]
    public interface fcxMemory : IfcxMemory
    {
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9AE75AB8-D89C-4705-A763-EC6EA93BB7CF"), ComImport]
    public class fcxMemoryClass : IfcxMemory, fcxMemory
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern void Clear();
        /// <summary>
        /// The buffer is an in VARIANT, so the caller chooses which managed object is marshaled
        /// into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void LoadDocumentFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void SaveSignedDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// The NoBiometricData saves mirror the signed saves to buffer, file and Base64 string;
        /// only the signed save also has a stream form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// This load and LoadBiometricDataSignerCertFromBuffer2 take a password,
        /// LoadBiometricDataSignerCertFromBuffer does not, and all three report through a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern bool LoadBiometricDataPdfSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern bool LoadBiometricDataSignerCertFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern void SaveSignedDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// The Base64 text comes back through an out BSTR rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern void SaveSignedDocumentToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern void LoadDocumentFromFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd8)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern void SaveSignedDocumentNoBiometricDataToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        /// <summary>
        /// LoadDocumentFromFile2 adds a bool result and an out AMessage to LoadDocumentFromFile,
        /// which returns nothing, and LoadDocumentFromFile3 also takes AUnzip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        public virtual extern bool LoadDocumentFromFile2([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern void SaveSpecimensFileToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern void SaveSpecimensFileToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern void SaveSpecimensFileToBase64String([MarshalAs(UnmanagedType.BStr)] out string Base64Output);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdf)]
        public virtual extern void SaveDocumentToBuffer([MarshalAs(UnmanagedType.Struct)] out object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe1)]
        public virtual extern bool LoadBiometricDataSignerCertFromBuffer2([In, MarshalAs(UnmanagedType.Struct)] object Buffer, [In, MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern bool LoadDocumentFromFile3([In, MarshalAs(UnmanagedType.BStr)] string AFilename, [In] bool AUnzip, [MarshalAs(UnmanagedType.BStr)] out string AMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe3)]
        public virtual extern void SaveDocumentToFile([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// The signed document is written into a caller-supplied fcxStream instead of being
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        public virtual extern void SaveSignedDocumentToStream([In, MarshalAs(UnmanagedType.Interface)] fcxStream AStream);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern void LoadPdfLogoFromBuffer([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe7)]
        public virtual extern void MultiFileClear();
        /// <summary>
        /// MultiFileAdd takes one file name per call, so several files need several calls, and
        /// MultiFileClear takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe8)]
        public virtual extern void MultiFileAdd([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
    }
}
