/*
 * Declares the COM dual interface of a stream object with a Clear call and load and save calls
 * that each take one file name; the native object does the work.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxStream Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BA44DAA1-31B0-4D32-A4D9-51B073F0B5BC")]
    public interface IfcxStream {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void Clear();
        
        /// <summary>
        /// Both file calls return nothing, so a failing HRESULT, raised as an exception, is the
        /// only failure signal the caller sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
    }
}
