/*
 * Declares the COM dual interface of a signature collection. It reports Valid as a bool, gives
 * Count through a read-only property and returns single entries through Item by index.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatures Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("D26DF2F9-79B2-49F6-BFCF-033E922ACAAB")]
    public interface IfcxSignatures {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        bool Valid();
        
        /// <summary>
        /// Count has only a getter, and the InternalCall attribute sits on that getter rather than
        /// on the property.
        /// </summary>
        [DispId(201)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        fcxSignature Item([In] int AIndex);
    }
}
