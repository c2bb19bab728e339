/*
 * Buttons of a document preview controller, numbered 0 to 18 in declaration order. They are
 * grouped by role, so each group takes a contiguous range and inserting a member shifts every
 * later value.
 */
namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("BC079041-BBBE-49E1-8C6C-1362DBA83342")]
    public enum fcx_PreviewControllerButtonKind
    {
        /// <summary>
        /// Values 0 to 3 move between pages and 4 to 7 scroll the view.
        /// </summary>
        fcx_PreviewControllerButtonKind_FirstPage,
        fcx_PreviewControllerButtonKind_PreviousPage,
        fcx_PreviewControllerButtonKind_NextPage,
        fcx_PreviewControllerButtonKind_LastPage,
        fcx_PreviewControllerButtonKind_ScrollLeft,
        fcx_PreviewControllerButtonKind_ScrollRight,
        fcx_PreviewControllerButtonKind_ScrollDown,
        fcx_PreviewControllerButtonKind_ScrollUp,
        /// <summary>
        /// Values 8 to 11 step through signatures.
        /// </summary>
        fcx_PreviewControllerButtonKind_FirstSignature,
        fcx_PreviewControllerButtonKind_SignatureDown,
        fcx_PreviewControllerButtonKind_SignatureUp,
        fcx_PreviewControllerButtonKind_LastSignature,
        /// <summary>
        /// Values 12 to 15 change the zoom.
        /// </summary>
        fcx_PreviewControllerButtonKind_ZoomIn,
        fcx_PreviewControllerButtonKind_ZoomOut,
        fcx_PreviewControllerButtonKind_ZoomFitPage,
        fcx_PreviewControllerButtonKind_ZoomFitWidth,
        /// <summary>
        /// The last three are Cancel at 16, SignCurrent at 17 and Confirm at 18.
        /// </summary>
        fcx_PreviewControllerButtonKind_Cancel,
        fcx_PreviewControllerButtonKind_SignCurrent,
        fcx_PreviewControllerButtonKind_Confirm
    }
}
