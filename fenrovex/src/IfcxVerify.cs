using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    /// <summary>
    /// The verifier of one signed file at a time: LoadFromFile replaces the file, Verify checks the
    /// certificates of its signatures at VerifyDate, Clear drops the file and the results.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1C0E033C-FA7F-4347-905A-5191C1EA6ABB")]
    [ComImport]
    public interface IfcxVerify
    {
        [DispId(201)]
        fcx_Language Language { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(202)]
        DateTime VerifyDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        [DispId(203)]
        string LastErrorMessage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The signatures of the file; the countersignatures of each are under its own
        /// Countersignatures.
        /// </summary>
        [DispId(204)]
        fcxSignatures Signatures { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename, [In][MarshalAs(UnmanagedType.BStr)] string APassword);

        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Verify();

        /// <summary>
        /// True when the loaded detached timestamp was issued for the content of AFilename.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CheckTimestampedFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveContentToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveTimestampToFile([In][MarshalAs(UnmanagedType.BStr)] string AFilename);
    }
}
