/*
 * Declares the COM dual interface of a stamp object with file load, file save and Clear calls, all
 * run by the native object.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxStamp Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("71D98DCD-41B3-4560-AC78-FF6348283E09")]
    public interface IfcxStamp {
        
        /// <summary>
        /// AFilename is sent as a BSTR, so the native side resolves the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string AFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void Clear();
    }
}
