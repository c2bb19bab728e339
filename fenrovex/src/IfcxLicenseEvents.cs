/*
 * Declares an IDispatch event interface with no events, and a hidden .NET event interface linked
 * by ComEventInterface to its event provider, so there is nothing here to subscribe to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6E9CA5DC-A76F-4E70-B925-A6C575A9C353"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxLicenseEvents
    {
    }

    [ComEventInterface(typeof(IfcxLicenseEvents), typeof(IfcxLicenseEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IfcxLicenseEvents_Event
    {
    }
}
