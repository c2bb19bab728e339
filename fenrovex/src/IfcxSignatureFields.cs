/*
 * Declares the COM dual interface of a collection of signature fields. Add returns an
 * fcxSignatureField, while Clear, Sort and Delete return nothing, so their effect shows only when
 * the native object is queried again.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatureFields Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B454A008-0A80-4481-A3BA-D6181D2C1E15")]
    public interface IfcxSignatureFields {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxSignatureField Add();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(206)]
        void Sort([In] fcx_SignatureFieldsSortType ASortType);
        
        /// <summary>
        /// Index is passed as a 32-bit value; the native object decides which range is valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(207)]
        void Delete([In] int Index);
    }
}
