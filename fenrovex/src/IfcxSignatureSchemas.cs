/*
 * Declares the COM dual interface of a schema collection: Add takes a field id and returns an
 * fcxSignatureSchema, and Clear returns nothing.
 */
namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxSignatureSchemas Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("9893D43A-EED5-4DD7-88BC-F062237FE109")]
    public interface IfcxSignatureSchemas {
        
        /// <summary>
        /// FieldId is marshalled as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(204)]
        fcxSignatureSchema Add([In] [MarshalAs(UnmanagedType.BStr)] string FieldId);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(205)]
        void Clear();
    }
}
