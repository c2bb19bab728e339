/*
 * Declares the COM dual interface of a tablet collection with one call, IndexOfModelId, which
 * sends a model id as a BSTR and returns an int that the native object computes.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTablets Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("BE4EC337-AFE9-472B-801E-34D6DF8A85ED")]
    public interface IfcxTablets {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        int IndexOfModelId([In] [MarshalAs(UnmanagedType.BStr)] string AModelId);
    }
}
