/*
 * Declares an IDispatch-only event interface with no events, and a hidden .NET event interface.
 * ComEventInterface ties that .NET interface to its event provider type, so there is nothing here
 * to subscribe to.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A897F9B6-BCF1-417D-A2C2-ED5F11C29F6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxDocumentSchemaEvents
    {
    }

    [ComEventInterface(typeof(IfcxDocumentSchemaEvents), typeof(IfcxDocumentSchemaEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxDocumentSchemaEvents_Event
    {
    }
}
