/*
 * Manages the collection of signature fields. Add creates and returns a new fcxSignatureField,
 * Delete removes one by its int Index, Sort reorders the fields by an fcx_SignatureFieldsSortType
 * value, and Clear empties the collection. After Sort, an index held from before the call can
 * point at a different field.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B454A008-0A80-4481-A3BA-D6181D2C1E15"), CoClass(typeof(fcxSignatureFieldsClass))]
    public interface fcxSignatureFields : IfcxSignatureFields
    {
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("30D601E9-418B-4DCD-8043-42A1E31F9492"), ComImport]
    public class fcxSignatureFieldsClass : IfcxSignatureFields, fcxSignatureFields
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxSignatureField Add();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern void Sort([In] fcx_SignatureFieldsSortType ASortType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern void Delete([In] int Index);
    }
}
