/*
 * Receives both verify events from COM and forwards each to its own delegate field. An event whose
 * delegate is null is dropped, so setting a handler for one event does not require one for the
 * other. The helper carries one connection cookie in m_dwCookie.
 */
#pragma warning disable 1591

namespace fenrovex
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IfcxVerifyEvents_SinkHelper : fenrovex.IfcxVerifyEvents
    {
        public fenrovex.IfcxVerifyEvents_OnProgressEventHandler m_OnProgressDelegate;
        public fenrovex.IfcxVerifyEvents_OnImageRenderProgressEventHandler m_OnImageRenderProgressDelegate;
        /// <summary>
        /// Starts at 0 and is needed to Unadvise this sink later.
        /// </summary>
        public int m_dwCookie;
        public void OnProgress(string text)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(text);
                return;
            }
        }
        /// <summary>
        /// Forwards both counts unchanged to m_OnImageRenderProgressDelegate.
        /// </summary>
        public void OnImageRenderProgress(int current, int total)
        {
            if (m_OnImageRenderProgressDelegate != null)
            {
                m_OnImageRenderProgressDelegate(current, total);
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
}
