/*
 * Declares the COM dual interface of a tablet UI form, which exposes only a parameterless Clear
 * call that the runtime forwards to the native object.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTabletUIForm Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("47C7BB4A-4188-40E8-B84F-3F4B8BEAF020")]
    public interface IfcxTabletUIForm {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        void Clear();
    }
}
