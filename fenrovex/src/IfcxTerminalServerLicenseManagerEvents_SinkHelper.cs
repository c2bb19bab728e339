/*
 * Event sink for IfcxTerminalServerLicenseManagerEvents that forwards OnWriteLicenseCustomData to
 * the single delegate stored in m_OnWriteLicenseCustomDataDelegate. Because customData is passed
 * by reference, any string the handler assigns flows back to the event's caller.
 */
using System.Runtime.InteropServices;

namespace fenrovex
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTerminalServerLicenseManagerEvents_SinkHelper : IfcxTerminalServerLicenseManagerEvents
    {
        public IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler m_OnWriteLicenseCustomDataDelegate;
        public int m_dwCookie;

        public void OnWriteLicenseCustomData(ref string customData)
        {
            // With no delegate set, the event is ignored and customData stays as received.
            if (m_OnWriteLicenseCustomDataDelegate != null)
            {
                m_OnWriteLicenseCustomDataDelegate(ref customData);
                return;
            }
        }

        internal IfcxTerminalServerLicenseManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnWriteLicenseCustomDataDelegate = null;
        }
    }
}
