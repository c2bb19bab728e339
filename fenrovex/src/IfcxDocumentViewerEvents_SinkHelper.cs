/*
 * Sink object implementing the viewer's event interface. Each of its three callbacks passes its
 * arguments unchanged to the matching public delegate field, and does nothing when that field is
 * null. ClassInterfaceType.None keeps COM from seeing a class interface, so the component reaches
 * the sink only through IfcxDocumentViewerEvents.
 */
#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IfcxDocumentViewerEvents_SinkHelper : fenrovex.IfcxDocumentViewerEvents
    {
        /// <summary>
        /// These fields are public so that code outside the class can set or clear the targets. The
        /// constructor starts all three delegates at null and the cookie at zero.
        /// </summary>
        public fenrovex.IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler m_OnTemplateFieldClickDelegate;
        public fenrovex.IfcxDocumentViewerEvents_OnLoadEndEventHandler m_OnLoadEndDelegate;
        public fenrovex.IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler m_OnButtonStatusUpdateDelegate;
        public int m_dwCookie;
        public void OnTemplateFieldClick(fenrovex.fcxSignatureField field)
        {
            if (m_OnTemplateFieldClickDelegate != null)
            {
                m_OnTemplateFieldClickDelegate(field);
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
        public void OnButtonStatusUpdate(bool firstPageEnabled, bool previousPageEnabled, bool nextPageEnabled, bool lastPageEnabled, bool zoomInEnabled, bool zoomOutEnabled, bool zoomFitPageEnabled, bool zoomFitWidthEnabled, bool scrollLeftEnabled, bool scrollRightEnabled, bool scrollUpEnabled, bool scrollDownEnabled)
        {
            if (m_OnButtonStatusUpdateDelegate != null)
            {
                // The arguments go out in the order they were received; swapping two of the twelve
                // flags would give a button the state meant for another.
                m_OnButtonStatusUpdateDelegate(firstPageEnabled, previousPageEnabled, nextPageEnabled, lastPageEnabled, zoomInEnabled, zoomOutEnabled, zoomFitPageEnabled, zoomFitWidthEnabled, scrollLeftEnabled, scrollRightEnabled, scrollUpEnabled, scrollDownEnabled);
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
