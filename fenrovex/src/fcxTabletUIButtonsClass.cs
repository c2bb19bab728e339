/*
 * Wraps a collection of tablet UI buttons. Add creates and returns a new fcxTabletUIButton
 * interface, through which the button is then configured, and Clear removes all buttons.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("FD43C4A8-1E53-4510-A66F-E92E5C399832"), CoClass(typeof(fcxTabletUIButtonsClass))]
	public interface fcxTabletUIButtons : IfcxTabletUIButtons
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DB59B1E9-4C14-4B36-A58A-46D91CEF3804")]
	public class fcxTabletUIButtonsClass : IfcxTabletUIButtons, fcxTabletUIButtons
		{
		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxTabletUIButton Add();
		}
	}
