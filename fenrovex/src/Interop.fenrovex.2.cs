#pragma warning disable 1591

namespace fenrovex
{
    /// <summary>
    /// Receives native events through the interface it implements and forwards each to the matching
    /// delegate field. With no delegate attached, an event is dropped and nothing is returned to
    /// the native side.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTabletUIFormEvents_SinkHelper : fenrovex.IfcxTabletUIFormEvents
    {
        public fenrovex.IfcxTabletUIFormEvents_OnShowEventHandler m_OnShowDelegate;
        public fenrovex.IfcxTabletUIFormEvents_OnButtonClickEventHandler m_OnButtonClickDelegate;
        public fenrovex.IfcxTabletUIFormEvents_OnBeforePaintEventHandler m_OnBeforePaintDelegate;
        /// <summary>
        /// Connection-point cookie for this sink; 0 means no cookie has been stored yet. It is
        /// public so the code that connects and disconnects the sink can keep it.
        /// </summary>
        public int m_dwCookie;
        public void OnShow(fenrovex.fcxTabletUIForm a, object b)
        {
            // The delegate field is read twice, once for the null check and once for the call, so
            // clearing it from another thread in between could make the call fail.
            if (m_OnShowDelegate != null)
            {
                m_OnShowDelegate(a, b);
                return;
            }
        }
        public void OnButtonClick(fenrovex.fcxTabletUIForm a, fenrovex.fcxTabletUIButton b)
        {
            if (m_OnButtonClickDelegate != null)
            {
                m_OnButtonClickDelegate(a, b);
                return;
            }
        }
        public void OnBeforePaint(fenrovex.fcxTabletUIForm a)
        {
            if (m_OnBeforePaintDelegate != null)
            {
                m_OnBeforePaintDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; each starts with no cookie and no
        /// handlers.
        /// </summary>
        internal IfcxTabletUIFormEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnShowDelegate = null;
            m_OnButtonClickDelegate = null;
            m_OnBeforePaintDelegate = null;
        }
    }

    /// <summary>
    /// Implements the schema event interface but holds no delegates, so any event it receives
    /// reaches no handler; only the cookie is kept.
    /// </summary>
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

    /// <summary>
    /// Holds no delegates, only the connection cookie, so template manager events are not forwarded
    /// anywhere.
    /// </summary>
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

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IfcxVerifyEvents_SinkHelper : fenrovex.IfcxVerifyEvents
    {
        public fenrovex.IfcxVerifyEvents_OnProgressEventHandler m_OnProgressDelegate;
        public fenrovex.IfcxVerifyEvents_OnImageRenderProgressEventHandler m_OnImageRenderProgressDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The progress text is handed over as received; a null string is not replaced.
        /// </summary>
        public void OnProgress(string a)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Both integers go to the handler unchanged, with no range check or ratio computed here.
        /// </summary>
        public void OnImageRenderProgress(int a, int b)
        {
            if (m_OnImageRenderProgressDelegate != null)
            {
                m_OnImageRenderProgressDelegate(a, b);
                return;
            }
        }
        internal IfcxVerifyEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnProgressDelegate = null;
            m_OnImageRenderProgressDelegate = null;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTemplateEditorEvents_SinkHelper : fenrovex.IfcxTemplateEditorEvents
    {
        public fenrovex.IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler m_OnAddTemplateFieldDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The field object is passed through as given by the native component; this method neither
        /// keeps nor releases it.
        /// </summary>
        public void OnAddTemplateField(fenrovex.fcxSignatureField a)
        {
            if (m_OnAddTemplateFieldDelegate != null)
            {
                m_OnAddTemplateFieldDelegate(a);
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
