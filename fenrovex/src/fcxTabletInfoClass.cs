/*
 * Wraps information about one tablet. GetHIDInfo returns an fcxHIDInfo interface, and
 * SetAsCurrentTablet makes this tablet the current one. ScaledHeight and ScaledWidth each take one
 * dimension and return the matching other dimension as an int. Instances of this type are also the
 * argument to fcxTerminalServer.ClientTabletIsSupported.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using fenrovex;

namespace fenrovex
	{
	[ComImport, Guid("C69A01CD-B572-47EF-9C85-0B715F10F476"), CoClass(typeof(fcxTabletInfoClass))]
	public interface fenrovexTabletInfo : IfcxTabletInfo
		{
		}

	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9A82BBA5-DA7D-4F9F-AE54-D89E255BD32C")]
	public class fcxTabletInfoClass : IfcxTabletInfo, fenrovexTabletInfo
		{
		[DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern fcxHIDInfo GetHIDInfo();

		[DispId(213), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAsCurrentTablet();

		[DispId(216), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ScaledHeight([In] int AWidth);

		[DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ScaledWidth([In] int AHeight);
		}
	}
