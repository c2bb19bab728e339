namespace fenrovex {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IfcxTemplateManagerEvents Interface
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("9A009FE8-C882-4BCC-A164-EB1A2B1F95A6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IfcxTemplateManagerEvents {
    }

    /// <summary>
    /// IfcxTemplateManagerEvents_Event Interface
    /// </summary>
    [ComEventInterface(typeof(IfcxTemplateManagerEvents), typeof(IfcxTemplateManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IfcxTemplateManagerEvents_Event {
    }
}
