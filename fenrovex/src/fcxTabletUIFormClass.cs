/*
 * Wraps a tablet UI form that can be cleared and that raises OnShow, OnButtonClick and
 * OnBeforePaint. Because the interface also extends IfcxTabletUIFormEvents_Event, the events are
 * available on the interface type. A form is displayed by passing it to fcxTabletUIManager.Show.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("47C7BB4A-4188-40E8-B84F-3F4B8BEAF020"), CoClass(typeof(fcxTabletUIFormClass))]
	public interface fcxTabletUIForm : IfcxTabletUIForm, IfcxTabletUIFormEvents_Event
		{
		}

	/// <summary>
	/// ComSourceInterfaces lists the source event interface name followed by two null characters,
	/// which is the list format this attribute expects.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("fcx.IfcxTabletUIFormEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F27C6DFE-9F80-47B9-BFFA-3C1158A06A31")]
	public class fcxTabletUIFormClass : IfcxTabletUIForm, fcxTabletUIForm, IfcxTabletUIFormEvents_Event
		{
		[DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		public virtual extern event IfcxTabletUIFormEvents_OnShowEventHandler OnShow;

		public virtual extern event IfcxTabletUIFormEvents_OnButtonClickEventHandler OnButtonClick;

		public virtual extern event IfcxTabletUIFormEvents_OnBeforePaintEventHandler OnBeforePaint;
		}
	}
