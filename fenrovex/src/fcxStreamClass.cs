/*
 * Wraps a stream object with the same three operations as the stamp: Clear, LoadFromFile and
 * SaveToFile. All are void and take any path as a BSTR. Here Clear comes first at DispId 204, and
 * the file methods follow at 205 and 206.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("BA44DAA1-31B0-4D32-A4D9-51B073F0B5BC"), CoClass(typeof(fcxStreamClass))]
	public interface fcxStream : IfcxStream
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("801C7233-B0F7-424F-BA35-9A6241BA5A34")]
	public class fcxStreamClass : IfcxStream, fcxStream
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);
		}
	}
