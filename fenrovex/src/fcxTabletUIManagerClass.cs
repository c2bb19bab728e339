/*
 * Wraps the tablet UI manager. Show takes the fcxTabletUIForm to display, while Hide takes no
 * argument and so names no form.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("AA329AF8-BFF2-4AA8-931F-34BADB08C9DA"), CoClass(typeof(fcxTabletUIManagerClass))]
	public interface fcxTabletUIManager : IfcxTabletUIManager
		{
		}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("83C24632-ED94-4E13-ADFE-D1F72FB1B2F2"), ClassInterface(ClassInterfaceType.None)]
	public class fcxTabletUIManagerClass : IfcxTabletUIManager, fcxTabletUIManager
		{
		[DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In, MarshalAs(UnmanagedType.Interface)] fcxTabletUIForm AForm);

		[DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		}
	}
