/*
 * Declares the COM dual interface of a tablet UI manager with a Show call that takes an
 * fcxTabletUIForm and a parameterless Hide; the native object runs both.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTabletUIManager Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("AA329AF8-BFF2-4AA8-931F-34BADB08C9DA")]
    public interface IfcxTabletUIManager {
        
        /// <summary>
        /// AForm is passed as an interface pointer, so a null form arrives as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void Show([In] [MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void Hide();
    }
}
