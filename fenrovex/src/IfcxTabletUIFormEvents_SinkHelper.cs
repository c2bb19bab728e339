/*
 * Receives the tablet UI form callbacks as a COM sink and hands each one to the matching public
 * delegate field. When that field is null the callback does nothing. The public cookie field is
 * only zeroed in this class, so any other value is set from outside.
 */
#pragma warning disable 1591

namespace fenrovex
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface of its own, so COM sees this object only
    /// through IfcxTabletUIFormEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IfcxTabletUIFormEvents_SinkHelper : fenrovex.IfcxTabletUIFormEvents
    {
        public fenrovex.IfcxTabletUIFormEvents_OnShowEventHandler m_OnShowDelegate;
        public fenrovex.IfcxTabletUIFormEvents_OnButtonClickEventHandler m_OnButtonClickDelegate;
        public fenrovex.IfcxTabletUIFormEvents_OnBeforePaintEventHandler m_OnBeforePaintDelegate;
        public int m_dwCookie;
        /// <summary>
        /// This runs on whatever thread the source raises the callback on. An exception from the
        /// handler goes back through interop to the source as a failing HRESULT.
        /// </summary>
        public void OnShow(fenrovex.fcxTabletUIForm form, object appearance)
        {
            if (m_OnShowDelegate != null)
            {
                m_OnShowDelegate(form, appearance);
                return;
            }
        }
        public void OnButtonClick(fenrovex.fcxTabletUIForm form, fenrovex.fcxTabletUIButton button)
        {
            if (m_OnButtonClickDelegate != null)
            {
                m_OnButtonClickDelegate(form, button);
                return;
            }
        }
        public void OnBeforePaint(fenrovex.fcxTabletUIForm form)
        {
            if (m_OnBeforePaintDelegate != null)
            {
                m_OnBeforePaintDelegate(form);
                return;
            }
        }
        internal IfcxTabletUIFormEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnShowDelegate = null;
            m_OnButtonClickDelegate = null;
            m_OnBeforePaintDelegate = null;
        }
    }
}
