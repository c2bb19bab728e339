/*
 * Implements IfcxCoreEvents by forwarding each callback to a public delegate field of the matching
 * type, so a call from the native side reaches whatever managed handler has been assigned. The
 * internal constructor leaves every field null, and a method whose field is null returns at once,
 * so its ref arguments go back exactly as they arrived. Code holding an instance chooses which
 * callbacks to receive by assigning fields. Ref arguments let handlers answer requests such as the
 * PIN or certificate ones, while the other methods only pass values in.
 */
namespace fenrovex
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;

    /// <summary>
    /// ClassInterfaceType.None gives the class no class interface of its own, so COM sees it only
    /// as IfcxCoreEvents; FHidden keeps it out of type-library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IfcxCoreEvents_SinkHelper : IfcxCoreEvents
    {
        
        /// <summary>
        /// There is one public field per callback, each typed with the delegate of the same name.
        /// Assigning a field makes its method forward calls, and setting it back to null turns that
        /// method into an immediate return.
        /// </summary>
        public IfcxCoreEvents_OnProgressEventHandler m_OnProgressDelegate;
        
        public IfcxCoreEvents_OnSignatureStrokesEventHandler m_OnSignatureStrokesDelegate;
        
        public IfcxCoreEvents_OnSignatureStartEventHandler m_OnSignatureStartDelegate;
        
        public IfcxCoreEvents_OnSignatureEndEventHandler m_OnSignatureEndDelegate;
        
        public IfcxCoreEvents_OnSignatureClearEventHandler m_OnSignatureClearDelegate;
        
        public IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler m_OnTabletPCGetWindowParentDelegate;
        
        public IfcxCoreEvents_OnGetSignatureBackgroundEventHandler m_OnGetSignatureBackgroundDelegate;
        
        public IfcxCoreEvents_OnGetSignatureFieldEventHandler m_OnGetSignatureFieldDelegate;
        
        /// <summary>
        /// The PIN, credential and smart-card fields take delegates with out flags, so every
        /// handler put here must assign cancel and handled.
        /// </summary>
        public IfcxCoreEvents_OnGetPinEventHandler m_OnGetPinDelegate;
        
        public IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler m_OnGetRemoteSignatureCredentialsDelegate;
        
        public IfcxCoreEvents_OnSelectSmartCardEventHandler m_OnSelectSmartCardDelegate;
        
        public IfcxCoreEvents_OnGetSpecimenBitmapEventHandler m_OnGetSpecimenBitmapDelegate;
        
        public IfcxCoreEvents_OnGetPhotoJpegEventHandler m_OnGetPhotoJpegDelegate;
        
        public IfcxCoreEvents_OnGetPKCS11LibEventHandler m_OnGetPKCS11LibDelegate;
        
        public IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler m_OnSignHandlerGetCertificateDelegate;
        
        /// <summary>
        /// If a field holds several combined delegates, they run in order. Each ref argument
        /// reaches the next handler as the previous one left it, and the native side receives the
        /// values the last handler left.
        /// </summary>
        public IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler m_OnSignHandlerSignPKCS1Delegate;
        
        public IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler m_OnPreviewControllerStateChangeDelegate;
        
        public IfcxCoreEvents_OnMassiveStartEventHandler m_OnMassiveStartDelegate;
        
        public IfcxCoreEvents_OnMassiveEndEventHandler m_OnMassiveEndDelegate;
        
        public IfcxCoreEvents_OnTabletArrivalEventHandler m_OnTabletArrivalDelegate;
        
        public IfcxCoreEvents_OnTabletRemovalEventHandler m_OnTabletRemovalDelegate;
        
        /// <summary>
        /// An integer kept beside the delegates. The constructor sets it to 0 and none of this
        /// class's methods read or change it, so any other value is written by code holding the
        /// instance.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// A notification: the text goes straight to the handler and nothing comes back.
        /// </summary>
        public void OnProgress(string message)
        {
            if ((this.m_OnProgressDelegate != null))
            {
                this.m_OnProgressDelegate(message);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The stroke is handed to the handler as it is; with no handler it is dropped.
        /// </summary>
        public void OnSignatureStrokes(fenrovexSignatureStroke stroke)
        {
            if ((this.m_OnSignatureStrokesDelegate != null))
            {
                this.m_OnSignatureStrokesDelegate(stroke);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The background arrives input only, so a handler's changes to the variable do not return
        /// to the native side; the same holds in OnSignatureClear.
        /// </summary>
        public void OnSignatureStart(object background)
        {
            if ((this.m_OnSignatureStartDelegate != null))
            {
                this.m_OnSignatureStartDelegate(background);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Takes no arguments, so with no handler the call does nothing at all.
        /// </summary>
        public void OnSignatureEnd()
        {
            if ((this.m_OnSignatureEndDelegate != null))
            {
                this.m_OnSignatureEndDelegate();
                return;
            }
            return;
        }
        
        public void OnSignatureClear(object background)
        {
            if ((this.m_OnSignatureClearDelegate != null))
            {
                this.m_OnSignatureClearDelegate(background);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The handler writes the parent window through parentHandle. With no handler, the caller's
        /// value is left as is.
        /// </summary>
        public void OnTabletPCGetWindowParent(ref int parentHandle, int width, int height)
        {
            if ((this.m_OnTabletPCGetWindowParentDelegate != null))
            {
                this.m_OnTabletPCGetWindowParentDelegate(ref parentHandle, width, height);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Every ref argument is handed back to the native caller after this returns. When no
        /// handler is registered, background, canvasBackground and handled keep their incoming
        /// values, so handled stays whatever the caller preset.
        /// </summary>
        public void OnGetSignatureBackground(ref object background, ref object canvasBackground, ref bool handled)
        {
            if ((this.m_OnGetSignatureBackgroundDelegate != null))
            {
                this.m_OnGetSignatureBackgroundDelegate(ref background, ref canvasBackground, ref handled);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The field is handed over as it is; the sink neither reads nor keeps it.
        /// </summary>
        public void OnGetSignatureField(fcxSignatureField field)
        {
            if ((this.m_OnGetSignatureFieldDelegate != null))
            {
                this.m_OnGetSignatureFieldDelegate(field);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Worked case: with two combined handlers, suppose the first sets pin and sets handled =
        /// true, and the second only sets cancel = false and handled = false. The native side then
        /// gets the first handler's pin with handled false.
        /// </summary>
        public void OnGetPin(ref string pin, fcx_PinStatus status, ref bool cancel, ref bool handled)
        {
            if ((this.m_OnGetPinDelegate != null))
            {
                // The handler receives cancel and handled as out parameters, so it must
                // assign both before returning, and whatever the native side passed in is
                // discarded. With no handler, the incoming values go back unchanged.
                this.m_OnGetPinDelegate(ref pin, status, out cancel, out handled);
                return;
            }
            return;
        }
        
        public void OnGetRemoteSignatureCredentials(ref string userName, ref string password, ref string otp, ref bool cancel, ref bool handled)
        {
            if ((this.m_OnGetRemoteSignatureCredentialsDelegate != null))
            {
                // Credentials follow the same rule as the PIN request: userName, password and otp
                // round-trip by ref, while cancel and handled are out and must be set by the
                // handler.
                this.m_OnGetRemoteSignatureCredentialsDelegate(ref userName, ref password, ref otp, out cancel, out handled);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The sink itself never reads readers, selectedIndex or the flags; it only passes them
        /// through.
        /// </summary>
        public void OnSelectSmartCard(fenrovexReaders readers, ref int selectedIndex, ref bool cancel, ref bool handled)
        {
            if ((this.m_OnSelectSmartCardDelegate != null))
            {
                // The handler sets the chosen reader through selectedIndex and must assign cancel
                // and handled. Without a handler, selectedIndex and both flags return exactly as
                // the native side supplied them.
                this.m_OnSelectSmartCardDelegate(readers, ref selectedIndex, out cancel, out handled);
                return;
            }
            return;
        }
        
        /// <summary>
        /// result is ref, so with no handler the native side's fcx_DialogResult comes back
        /// unchanged; otherwise it returns as the handler left it.
        /// </summary>
        public void OnGetSpecimenBitmap(object bitmap, ref fcx_DialogResult result)
        {
            if ((this.m_OnGetSpecimenBitmapDelegate != null))
            {
                this.m_OnGetSpecimenBitmapDelegate(bitmap, ref result);
                return;
            }
            return;
        }
        
        /// <summary>
        /// Works the same way as OnGetSpecimenBitmap, with photo as the input-only object.
        /// </summary>
        public void OnGetPhotoJpeg(object photo, ref fcx_DialogResult result)
        {
            if ((this.m_OnGetPhotoJpegDelegate != null))
            {
                this.m_OnGetPhotoJpegDelegate(photo, ref result);
                return;
            }
            return;
        }
        
        /// <summary>
        /// cardId is input only. libraryPath returns as the handler leaves it, or exactly as
        /// supplied when no handler is set.
        /// </summary>
        public void OnGetPKCS11Lib(string cardId, ref string libraryPath)
        {
            if ((this.m_OnGetPKCS11LibDelegate != null))
            {
                this.m_OnGetPKCS11LibDelegate(cardId, ref libraryPath);
                return;
            }
            return;
        }
        
        /// <summary>
        /// With no handler, both certificate and handled keep their incoming values, so the native
        /// side sees no change to either.
        /// </summary>
        public void OnSignHandlerGetCertificate(ref object certificate, ref bool handled)
        {
            if ((this.m_OnSignHandlerGetCertificateDelegate != null))
            {
                this.m_OnSignHandlerGetCertificateDelegate(ref certificate, ref handled);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The hash argument is input only. The result travels back through signature, and handled
        /// marks whether the handler produced it.
        /// </summary>
        public void OnSignHandlerSignPKCS1(object hash, ref object signature, ref bool handled)
        {
            if ((this.m_OnSignHandlerSignPKCS1Delegate != null))
            {
                this.m_OnSignHandlerSignPKCS1Delegate(hash, ref signature, ref handled);
                return;
            }
            return;
        }
        
        /// <summary>
        /// All three arguments are input only, so nothing returns to the caller with or without a
        /// handler.
        /// </summary>
        public void OnPreviewControllerStateChange(fcx_PreviewControllerContext context, fcx_PreviewControllerState state, fcxPreviewControllerButton button)
        {
            if ((this.m_OnPreviewControllerStateChangeDelegate != null))
            {
                this.m_OnPreviewControllerStateChangeDelegate(context, state, button);
                return;
            }
            return;
        }
        
        /// <summary>
        /// OnMassiveStart and OnMassiveEnd forward their file-name strings unchanged.
        /// </summary>
        public void OnMassiveStart(string fileName)
        {
            if ((this.m_OnMassiveStartDelegate != null))
            {
                this.m_OnMassiveStartDelegate(fileName);
                return;
            }
            return;
        }
        
        public void OnMassiveEnd(string fileName, string outputFileName)
        {
            if ((this.m_OnMassiveEndDelegate != null))
            {
                this.m_OnMassiveEndDelegate(fileName, outputFileName);
                return;
            }
            return;
        }
        
        /// <summary>
        /// OnTabletArrival and OnTabletRemoval use separate fields, so a subscriber can watch one
        /// without the other.
        /// </summary>
        public void OnTabletArrival(fenrovexTabletInfo tablet)
        {
            if ((this.m_OnTabletArrivalDelegate != null))
            {
                this.m_OnTabletArrivalDelegate(tablet);
                return;
            }
            return;
        }
        
        public void OnTabletRemoval(fenrovexTabletInfo tablet)
        {
            if ((this.m_OnTabletRemovalDelegate != null))
            {
                this.m_OnTabletRemovalDelegate(tablet);
                return;
            }
            return;
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. The
        /// assignments state the starting point explicitly: every delegate null, so every callback
        /// is a no-op, and the cookie at 0. These match the defaults the fields would have anyway.
        /// </summary>
        internal IfcxCoreEvents_SinkHelper()
        {
            m_OnProgressDelegate = null;
            m_OnSignatureStrokesDelegate = null;
            m_OnSignatureStartDelegate = null;
            m_OnSignatureEndDelegate = null;
            m_OnSignatureClearDelegate = null;
            m_OnTabletPCGetWindowParentDelegate = null;
            m_OnGetSignatureBackgroundDelegate = null;
            m_OnGetSignatureFieldDelegate = null;
            m_OnGetPinDelegate = null;
            m_OnGetRemoteSignatureCredentialsDelegate = null;
            m_OnSelectSmartCardDelegate = null;
            m_OnGetSpecimenBitmapDelegate = null;
            m_OnGetPhotoJpegDelegate = null;
            m_OnGetPKCS11LibDelegate = null;
            m_OnSignHandlerGetCertificateDelegate = null;
            m_OnSignHandlerSignPKCS1Delegate = null;
            m_OnPreviewControllerStateChangeDelegate = null;
            m_OnMassiveStartDelegate = null;
            m_OnMassiveEndDelegate = null;
            m_OnTabletArrivalDelegate = null;
            m_OnTabletRemovalDelegate = null;
            m_dwCookie = 0;
        }
    }
}
