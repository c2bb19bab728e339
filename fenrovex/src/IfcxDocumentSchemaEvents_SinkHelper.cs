/*
 * Sink for the empty document-schema event interface: it implements no callbacks, exposes no class
 * interface to COM, and has one public cookie field that the constructor sets to zero.
 */
#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxDocumentSchemaEvents_SinkHelper : fenrovex.IfcxDocumentSchemaEvents
    {
        public int m_dwCookie;
        internal IfcxDocumentSchemaEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
