/*
 * Event sink for IfcxHttpClientEvents that holds no handlers, only the public cookie m_dwCookie,
 * which its internal constructor sets to zero.
 */
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IfcxHttpClientEvents_SinkHelper : IfcxHttpClientEvents
    {
        public int m_dwCookie;

        internal IfcxHttpClientEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
