/*
 * Serves as a sink for a source interface that declares no events, so it forwards nothing and only
 * carries its connection cookie in m_dwCookie, which starts at 0.
 */
#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTemplateManagerEvents_SinkHelper : fenrovex.IfcxTemplateManagerEvents
    {
        public int m_dwCookie;
        internal IfcxTemplateManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
