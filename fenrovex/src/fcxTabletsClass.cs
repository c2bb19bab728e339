/*
 * Wraps the tablet collection and declares only IndexOfModelId. That method takes a model
 * identifier string as a BSTR and returns the matching position as an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("BE4EC337-AFE9-472B-801E-34D6DF8A85ED"), CoClass(typeof(fcxTabletsClass))]
	public interface fcxTablets : IfcxTablets
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F9F42718-F625-44E5-A769-E06F88FFA42A")]
	public class fcxTabletsClass : IfcxTablets, fcxTablets
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IndexOfModelId([In, MarshalAs(UnmanagedType.BStr)] string AModelId);
		}
	}
