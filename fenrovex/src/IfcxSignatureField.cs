/*
 * Declares the COM dual interface of a signature field: a boolean query, a Copy from another field
 * and a DeleteBackground call. The native object runs each of them through interop.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatureField Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("FAC5A034-A602-47D1-B238-46313E230D13")]
    public interface IfcxSignatureField {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(234)]
        bool KeySearchIsRegExpr();
        
        /// <summary>
        /// AField is passed as a COM interface pointer, so a null argument reaches the native side
        /// as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(237)]
        void Copy([In] [MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(238)]
        void DeleteBackground();
    }
}
