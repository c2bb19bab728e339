/*
 * Declares a memberless event dispinterface and a hidden event interface, which ComEventInterface
 * links to IfcxSettingEvents_EventProvider; since neither declares members, no events can be
 * subscribed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fenrovex
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4896524C-7F79-4952-9E53-413C273A5E1C")]
    [ComImport]
    public interface IfcxSettingEvents
    {
    }

    [ComEventInterface(typeof(IfcxSettingEvents), typeof(IfcxSettingEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxSettingEvents_Event
    {
    }
}
