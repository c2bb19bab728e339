/*
 * Wraps a COM page-schema list whose two calls go to the server by DispId. Add takes no arguments
 * and hands back an fcxPageSchema interface, so the returned object is what the caller works on
 * next. Clear takes and returns nothing.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("4BAF6EA5-9839-4CFA-89A1-8610D21B54E2"), CoClass(typeof(fcxPageSchemasClass))]
    public interface fcxPageSchemas : IfcxPageSchemas
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("1F46B8EA-9A35-43CC-9069-4318A013DDC3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxPageSchemasClass : IfcxPageSchemas, fcxPageSchemas
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern fcxPageSchema Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void Clear();
    }
}
