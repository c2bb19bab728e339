/*
 * Declares a COM dual interface, fixed by its Guid, for a signature activity object. Its four
 * parameterless methods are forwarded by the runtime to a native object, and nothing here sets an
 * order between the calls.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatureActivity Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BBC33929-3E22-459B-B74C-0B928951936B")]
    public interface IfcxSignatureActivity {
        
        /// <summary>
        /// Validate returns the native result as an fcx_ValidationCode value; a failing HRESULT
        /// becomes an exception instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        fcx_ValidationCode Validate();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(202)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(203)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void ExitAll();
    }
}
