/*
 * Exposes a name held by a COM object as read-only strings. new fcxName() activates fcxNameClass
 * through the CoClass link, and each call goes to the server by DispId. Single attributes come
 * from named properties, none of which has a setter, while GetValueByOID fetches a value by an
 * identifier string. Every string crosses the boundary as a BSTR.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F67FD915-6309-4A1C-8197-231F79AA8A03"), CoClass(typeof(fcxNameClass))]
    public interface fcxName : IfcxName
    {
    }

    [ClassInterface(ClassInterfaceType.None), Guid("F2DD91E7-5E01-4345-AB78-6460AEDE27FE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class fcxNameClass : IfcxName, fcxName
    {
        /// <summary>
        /// Both the identifier argument and the result marshal as BSTR. DispId 0xd3 is 211, which
        /// sits apart from the 0x12d to 0x136 block the properties use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValueByOID([In, MarshalAs(UnmanagedType.BStr)] string AOID);
        /// <summary>
        /// This property is read-only because it has only a get accessor, and the InternalCall and
        /// BStr attributes sit on that accessor, where the call is made.
        /// </summary>
        [DispId(0x12d)]
        public virtual extern string Country { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12e)]
        public virtual extern string StateOrProvince { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12f)]
        public virtual extern string Locality { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x130)]
        public virtual extern string CommonName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x131)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x132)]
        public virtual extern string Surname { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x133)]
        public virtual extern string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x134)]
        public virtual extern string EmailAddress { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x135)]
        public virtual extern string Organization { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x136)]
        public virtual extern string OrganizationUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
