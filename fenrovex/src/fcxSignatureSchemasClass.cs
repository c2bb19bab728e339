/*
 * Wraps the collection of signature schemas. Add takes a field identifier string, marshalled as a
 * BSTR, and returns the new fcxSignatureSchema; Clear empties the collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("9893D43A-EED5-4DD7-88BC-F062237FE109"), CoClass(typeof(fcxSignatureSchemasClass))]
	public interface fcxSignatureSchemas : IfcxSignatureSchemas
		{
		}

	[ComImport, Guid("8E064CF0-5E55-4E05-B162-375E355C63F4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class fcxSignatureSchemasClass : IfcxSignatureSchemas, fcxSignatureSchemas
		{
		/// <summary>
		/// The return-value MarshalAs attribute states that the schema comes back as a COM
		/// interface pointer.
		/// </summary>
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxSignatureSchema Add([In, MarshalAs(UnmanagedType.BStr)] string FieldId);

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		}
	}
