/*
 * Wraps one signature field. It reports whether the field's key search is a regular expression,
 * copies settings from another fcxSignatureField, and deletes the field's background.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("FAC5A034-A602-47D1-B238-46313E230D13"), CoClass(typeof(fcxSignatureFieldClass))]
    public interface fcxSignatureField : IfcxSignatureField
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("0CE50264-6BCD-4E4D-984A-631FF506250C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxSignatureFieldClass : IfcxSignatureField, fcxSignatureField
    {
        [DispId(0xea), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool KeySearchIsRegExpr();
        /// <summary>
        /// Copy takes the interface type, so a field returned by fcxSignatureFields.Add can be
        /// passed as the source.
        /// </summary>
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] fcxSignatureField AField);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xee)]
        public virtual extern void DeleteBackground();
    }
}
