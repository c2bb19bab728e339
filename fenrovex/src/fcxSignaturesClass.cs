/*
 * Wraps a read-only collection of signatures, the same type returned by
 * fcxSignature.Countersignatures. Count gives the number of items, Item fetches one by int index,
 * and Valid returns a single bool for the collection as a whole.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("D26DF2F9-79B2-49F6-BFCF-033E922ACAAB"), CoClass(typeof(fcxSignaturesClass))]
	public interface fcxSignatures : IfcxSignatures
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6D3074B8-59B9-4E98-801E-0F24D612B466")]
	public class fcxSignaturesClass : IfcxSignatures, fcxSignatures
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid();
		[DispId(201)]
		public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxSignature Item([In] int AIndex);
		}
	}
