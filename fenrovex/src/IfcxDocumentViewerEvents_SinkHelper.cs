#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IfcxDocumentViewerEvents_SinkHelper : fenrovex.IfcxDocumentViewerEvents
    {
        public fenrovex.IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler m_OnTemplateFieldClickDelegate;
        public fenrovex.IfcxDocumentViewerEvents_OnLoadEndEventHandler m_OnLoadEndDelegate;
        public fenrovex.IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler m_OnButtonStatusUpdateDelegate;
        public int m_dwCookie;
        public void OnTemplateFieldClick(fenrovex.fcxSignatureField a)
        {
            if (m_OnTemplateFieldClickDelegate != null)
            {
                m_OnTemplateFieldClickDelegate(a);
                return;
            }
        }
        public void OnLoadEnd()
        {
            if (m_OnLoadEndDelegate != null)
            {
                m_OnLoadEndDelegate();
                return;
            }
        }
        /// <summary>
        /// The twelve flags are passed to the handler unchanged and in the same order; their
        /// meaning is set by the native component, not here.
        /// </summary>
        public void OnButtonStatusUpdate(bool a, bool b, bool c, bool d, bool e, bool f, bool g, bool h, bool i, bool j, bool k, bool l)
        {
            if (m_OnButtonStatusUpdateDelegate != null)
            {
                m_OnButtonStatusUpdateDelegate(a, b, c, d, e, f, g, h, i, j, k, l);
                return;
            }
        }
        internal IfcxDocumentViewerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTemplateFieldClickDelegate = null;
            m_OnLoadEndDelegate = null;
            m_OnButtonStatusUpdateDelegate = null;
        }
    }
}
