/*
 * Forwards each OnAddTemplateField call from COM to the handler in m_OnAddTemplateFieldDelegate
 * and drops the call while that field is null; the internal constructor means only this assembly
 * can create the helper.
 */
#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTemplateEditorEvents_SinkHelper : fenrovex.IfcxTemplateEditorEvents
    {
        public fenrovex.IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler m_OnAddTemplateFieldDelegate;
        /// <summary>
        /// Holds the connection point cookie that Unadvise needs to detach this sink; it stays 0
        /// until set.
        /// </summary>
        public int m_dwCookie;
        public void OnAddTemplateField(fenrovex.fcxSignatureField field)
        {
            if (m_OnAddTemplateFieldDelegate != null)
            {
                m_OnAddTemplateFieldDelegate(field);
                return;
            }
        }
        internal IfcxTemplateEditorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnAddTemplateFieldDelegate = null;
        }
    }
}
