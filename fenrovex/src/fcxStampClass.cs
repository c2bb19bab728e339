/*
 * Wraps a stamp object that can be loaded from a file, saved to a file named by a BSTR path, and
 * reset with Clear. All three methods return void, so a failing call can surface only as a COM
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("71D98DCD-41B3-4560-AC78-FF6348283E09"), CoClass(typeof(fcxStampClass))]
	public interface fcxStamp : IfcxStamp
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4D681162-6265-40B4-A868-DCB53F858A02")]
	public class fcxStampClass : IfcxStamp, fcxStamp
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string AFilename);

		[DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		}
	}
