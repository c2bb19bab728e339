/*
 * Declares the COM dual interface of a signature process. ConfirmSign returns an
 * fcx_ProcessConfirmedOperation value, and Cancel, Resign and Suspend each return a bool from the
 * native object.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatureProcess Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2D0890F9-64D5-45BC-BE87-F5D7134F2FE1")]
    public interface IfcxSignatureProcess {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        fcx_ProcessConfirmedOperation ConfirmSign();
        
        /// <summary>
        /// A bool return in a COM interface is marshalled as VARIANT_BOOL by default, so a native
        /// -1 arrives as true and 0 as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        bool Cancel();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        bool Resign();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        bool Suspend();
    }
}
