/*
 * Wraps a collection of tablet UI toolbars, shaped like the buttons collection: Add returns a new
 * fcxTabletUIToolBar and Clear empties the collection, at DispIds 204 and 203. Toolbar layout
 * values come from fcx_TabletUIToolBarAlignment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("FD69FE1F-9688-4E89-BA1C-D3031C22200E"), CoClass(typeof(fcxTabletUIToolBarsClass))]
	public interface fcxTabletUIToolBars : IfcxTabletUIToolBars
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("497178C4-BE10-4FCC-99BA-4AC66F3FD3E5")]
	public class fcxTabletUIToolBarsClass : IfcxTabletUIToolBars, fcxTabletUIToolBars
		{
		[DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxTabletUIToolBar Add();
		}
	}
