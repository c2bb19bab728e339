namespace fenrovex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Event provider for a connectable COM object.
    ///
    ///This class connects to the object's connection point on first use,
    ///advises one sink helper per added delegate and unadvises it when the
    ///delegate is removed.
    ///
    ///The connection object should pass in its <c>IConnectionPointContainer</c>
    ///interface to the constructor.
    ///</summary>
    internal sealed partial class IfcxCoreEvents_EventProvider : IfcxCoreEvents_Event, IDisposable
    {
        
        // Private members
        
        /// <summary>
        /// Pointer to the container, obtained at connection time.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// List of individual sinks and cookies.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        
        /// <summary>
        /// Pointer to the event source's connection point interface, so we can unadvise
        /// later on.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Find the connection point for the event interface and create the list of sink helpers.
        /// </summary>
        private void Init()
        {
            // Local variables
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID of the event interface whose connection point is looked up. FindConnectionPoint
            // matches it exactly, so it has to be the outgoing interface the component fires.
            // Guid(byte[]) reads the first three groups little-endian, so these bytes do not
            // follow the order of the GUID's text form.
            System.Guid iid = new System.Guid(new byte[] {0x56, 0x29, 0xCC, 0x81, 0xF1, 0xE2, 0x66, 0x4D, 0x98, 0xC3, 0xC8, 0xB2, 0x7C, 0x9F, 0x89, 0x31});
            
            // Get a connection point for our interface ID.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            // Assigned only after FindConnectionPoint returns. If that call throws, both fields
            // stay null, so the failed add leaves no half-built state and the next add runs Init
            // again.
            m_ConnectionPoint = connectionPoint;
            
            // No failures, create the object to hold our event handlers
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_OnProgress(IfcxCoreEvents_OnProgressEventHandler NewDelegate)
        {
            // All add and remove methods lock the same object, for every event. The shared helper
            // list and the connection point are therefore changed by one caller at a time.
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                // Advise returns a cookie for exactly one connection. Unadvise needs the same
                // cookie later to cut this helper and no other, so it is kept on the helper.
                int Cookie;

                // This is null before the first add and again after the last helper has been
                // removed and the connection point released. A subscribe after a full unsubscribe
                // therefore connects again through the container kept by the constructor.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The helper is new, so its field is null and Combine yields NewDelegate itself.
                // Its fields for other events stay null, which is how remove tells helpers of
                // different events apart. The helper goes into the list only after Advise
                // succeeds, so a throwing Advise leaves the list unchanged.
                SinkHelper.m_OnProgressDelegate = ((IfcxCoreEvents_OnProgressEventHandler)(System.Delegate.Combine(SinkHelper.m_OnProgressDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnProgress(IfcxCoreEvents_OnProgressEventHandler OldDelegate)
        {
            // Same lock as the add methods. Removal and a concurrent add cannot interleave on the
            // list or the connection point.
            lock(this)
            {
                // Local variables
                int iLast;
                // iLast is the list count taken before any removal, and the last-helper test below
                // depends on that. Example: list [A], iLast 1, RemoveAt(0) leaves it empty.
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match keeps the loop from reading past the list once
                    // RemoveAt has shortened it. If one handler was added twice there are two
                    // helpers, and each remove call cuts only the earlier one.
                    for (i = 0; i < iLast; i++)
                    {
                        // Only the add methods insert into this list, and each inserts a sink
                        // helper, so the cast holds for every entry.
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers added for other events hold null here and are skipped. Equals
                        // compares target and method, so a separately created delegate for the
                        // same method and object still matches. A null or never-added OldDelegate
                        // matches nothing and leaves everything as it was.
                        if (((SinkHelper.m_OnProgressDelegate != null) 
                                    && SinkHelper.m_OnProgressDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnProgressDelegate = ((IfcxCoreEvents_OnProgressEventHandler)(System.Delegate.Remove(SinkHelper.m_OnProgressDelegate, OldDelegate)));
                            // In this class each helper is given a single delegate, so Remove
                            // after a match leaves null and the matched helper is always
                            // unadvised. Unadvise must come before the release below because it
                            // goes through the connection point.
                            if (SinkHelper.m_OnProgressDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Reached only when the list had exactly one helper, counted
                                    // across all events, and it is now empty. Example: subscribe
                                    // OnProgress and OnGetPin, then remove both in either order;
                                    // the second removal releases. With iLast 2 the connection
                                    // point stays.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // After release the wrapper must not be used again. Null also
                                    // makes the next add call Init. The container from the
                                    // constructor is kept and is not released here.
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignatureStrokes(IfcxCoreEvents_OnSignatureStrokesEventHandler NewDelegate)
        {
            // Same lock as every other add and remove, whatever the event.
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Null before any subscription or after the last helper was released. Either way
                // the connection point is found again first.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // New helper, null field, so Combine yields NewDelegate. Only this event's field
                // is set on this helper.
                SinkHelper.m_OnSignatureStrokesDelegate = ((IfcxCoreEvents_OnSignatureStrokesEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignatureStrokesDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignatureStrokes(IfcxCoreEvents_OnSignatureStrokesEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Stops at the first match. A handler added twice needs two remove calls.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Only helpers added through add_OnSignatureStrokes have this field set.
                        // Others are skipped.
                        if (((SinkHelper.m_OnSignatureStrokesDelegate != null) 
                                    && SinkHelper.m_OnSignatureStrokesDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignatureStrokesDelegate = ((IfcxCoreEvents_OnSignatureStrokesEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignatureStrokesDelegate, OldDelegate)));
                            // A single delegate per helper means this is null after a match, so
                            // the helper leaves the list and its cookie is unadvised.
                            if (SinkHelper.m_OnSignatureStrokesDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // iLast counted before RemoveAt, so 1 here means the list is
                                    // now empty across all events.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Null lets the next add of any event run Init again.
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignatureStart(IfcxCoreEvents_OnSignatureStartEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // The connection point may have been released by an earlier removal. Init
                // reconnects through the stored container.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Advise has already succeeded here, so the cookie is valid before the helper is
                // listed.
                SinkHelper.m_OnSignatureStartDelegate = ((IfcxCoreEvents_OnSignatureStartEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignatureStartDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignatureStart(IfcxCoreEvents_OnSignatureStartEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match protects against the shortened list after RemoveAt.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // A null OldDelegate, or one never added, matches no helper and the call
                        // changes nothing.
                        if (((SinkHelper.m_OnSignatureStartDelegate != null) 
                                    && SinkHelper.m_OnSignatureStartDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignatureStartDelegate = ((IfcxCoreEvents_OnSignatureStartEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignatureStartDelegate, OldDelegate)));
                            if (SinkHelper.m_OnSignatureStartDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Releases only when this removal emptied the list. Other
                                    // events' helpers keep the connection alive.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignatureEnd(IfcxCoreEvents_OnSignatureEndEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Subscribing any event first finds the connection point. There is no separate
                // connect call.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // One helper per added delegate. Two adds of the same handler advise two separate
                // connections.
                SinkHelper.m_OnSignatureEndDelegate = ((IfcxCoreEvents_OnSignatureEndEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignatureEndDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignatureEnd(IfcxCoreEvents_OnSignatureEndEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // With duplicates, each remove call cuts only the earliest matching helper.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (((SinkHelper.m_OnSignatureEndDelegate != null) 
                                    && SinkHelper.m_OnSignatureEndDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignatureEndDelegate = ((IfcxCoreEvents_OnSignatureEndEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignatureEndDelegate, OldDelegate)));
                            // The matched helper is removed from the list before Unadvise. If
                            // Unadvise throws, the helper is no longer listed.
                            if (SinkHelper.m_OnSignatureEndDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Example: list holds one OnSignatureEnd helper, iLast 1, it
                                    // is removed and the connection point goes with it.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignatureClear(IfcxCoreEvents_OnSignatureClearEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Every add advises its own helper on the same connection point, so the component
                // holds one connection per subscribed delegate.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Combine on the null field of a fresh helper gives NewDelegate unchanged.
                SinkHelper.m_OnSignatureClearDelegate = ((IfcxCoreEvents_OnSignatureClearEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignatureClearDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignatureClear(IfcxCoreEvents_OnSignatureClearEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Equals compares target and method, so an equal delegate built elsewhere
                        // still finds this helper.
                        if (((SinkHelper.m_OnSignatureClearDelegate != null) 
                                    && SinkHelper.m_OnSignatureClearDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignatureClearDelegate = ((IfcxCoreEvents_OnSignatureClearEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignatureClearDelegate, OldDelegate)));
                            // Null here means the helper carries no handler, and its connection is
                            // cut.
                            if (SinkHelper.m_OnSignatureClearDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // iLast is the pre-removal count. 1 means nothing remains
                                    // advised.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnTabletPCGetWindowParent(IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // May reconnect after an earlier last removal released the connection point.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The helper's other event fields stay null, which keeps it invisible to other
                // events' remove methods.
                SinkHelper.m_OnTabletPCGetWindowParentDelegate = ((IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler)(System.Delegate.Combine(SinkHelper.m_OnTabletPCGetWindowParentDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnTabletPCGetWindowParent(IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // At most one helper is removed per call, because the loop breaks on the first
                    // match.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Skips helpers of every other event, whose field for this event is null.
                        if (((SinkHelper.m_OnTabletPCGetWindowParentDelegate != null) 
                                    && SinkHelper.m_OnTabletPCGetWindowParentDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnTabletPCGetWindowParentDelegate = ((IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler)(System.Delegate.Remove(SinkHelper.m_OnTabletPCGetWindowParentDelegate, OldDelegate)));
                            if (SinkHelper.m_OnTabletPCGetWindowParentDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Releases the connection point when this was the last helper
                                    // of any event.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // The next add then runs Init again.
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetSignatureBackground(IfcxCoreEvents_OnGetSignatureBackgroundEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs only while the connection point is null.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Advise succeeded before this, so the helper is listed only with a valid cookie.
                SinkHelper.m_OnGetSignatureBackgroundDelegate = ((IfcxCoreEvents_OnGetSignatureBackgroundEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetSignatureBackgroundDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetSignatureBackground(IfcxCoreEvents_OnGetSignatureBackgroundEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match keeps the index within the shortened list.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // A delegate never added here matches nothing, and the list and connection
                        // stay as they were.
                        if (((SinkHelper.m_OnGetSignatureBackgroundDelegate != null) 
                                    && SinkHelper.m_OnGetSignatureBackgroundDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetSignatureBackgroundDelegate = ((IfcxCoreEvents_OnGetSignatureBackgroundEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetSignatureBackgroundDelegate, OldDelegate)));
                            // With one delegate per helper, a match always empties the field.
                            if (SinkHelper.m_OnGetSignatureBackgroundDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Reached only when the list had one helper before this
                                    // removal.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetSignatureField(IfcxCoreEvents_OnGetSignatureFieldEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Runs Init when no connection point is held, either before the first add or after
                // a full release.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The new helper receives only NewDelegate for this event.
                SinkHelper.m_OnGetSignatureFieldDelegate = ((IfcxCoreEvents_OnGetSignatureFieldEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetSignatureFieldDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetSignatureField(IfcxCoreEvents_OnGetSignatureFieldEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Duplicate subscriptions are removed one per call, earliest first.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers added for other events are skipped by the null test.
                        if (((SinkHelper.m_OnGetSignatureFieldDelegate != null) 
                                    && SinkHelper.m_OnGetSignatureFieldDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetSignatureFieldDelegate = ((IfcxCoreEvents_OnGetSignatureFieldEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetSignatureFieldDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetSignatureFieldDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Example: helpers for OnGetSignatureField and OnGetPin.
                                    // Removing this one leaves iLast 2, so no release happens
                                    // here.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetPin(IfcxCoreEvents_OnGetPinEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // The connection point is found again if it was released earlier.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Fresh helper, so the result is NewDelegate alone.
                SinkHelper.m_OnGetPinDelegate = ((IfcxCoreEvents_OnGetPinEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetPinDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetPin(IfcxCoreEvents_OnGetPinEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Stops at the first match, so one call cuts at most one connection.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Equality is by target and method, not by delegate instance.
                        if (((SinkHelper.m_OnGetPinDelegate != null) 
                                    && SinkHelper.m_OnGetPinDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetPinDelegate = ((IfcxCoreEvents_OnGetPinEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetPinDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetPinDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Releases only when the list is now empty across all events.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Null here is what makes the next add run Init.
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetRemoteSignatureCredentials(IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // A subscribe after a full unsubscribe reconnects through the stored container.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Only this event's field is set on the new helper.
                SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate = ((IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetRemoteSignatureCredentials(IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match protects the index from the shortened list.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // A null or unknown OldDelegate leaves everything unchanged.
                        if (((SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate != null) 
                                    && SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate = ((IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetRemoteSignatureCredentialsDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // iLast 1 means this removal emptied the list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSelectSmartCard(IfcxCoreEvents_OnSelectSmartCardEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs only while the connection point is null.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Each add advises its own connection, even for a handler already subscribed.
                SinkHelper.m_OnSelectSmartCardDelegate = ((IfcxCoreEvents_OnSelectSmartCardEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSelectSmartCardDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSelectSmartCard(IfcxCoreEvents_OnSelectSmartCardEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Repeated handlers need one remove call each.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers of other events hold null here and are passed over.
                        if (((SinkHelper.m_OnSelectSmartCardDelegate != null) 
                                    && SinkHelper.m_OnSelectSmartCardDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSelectSmartCardDelegate = ((IfcxCoreEvents_OnSelectSmartCardEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSelectSmartCardDelegate, OldDelegate)));
                            if (SinkHelper.m_OnSelectSmartCardDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // The release happens whichever event's removal empties the
                                    // list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetSpecimenBitmap(IfcxCoreEvents_OnGetSpecimenBitmapEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // May reconnect after an earlier full release.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Combine with the null field yields NewDelegate.
                SinkHelper.m_OnGetSpecimenBitmapDelegate = ((IfcxCoreEvents_OnGetSpecimenBitmapEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetSpecimenBitmapDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetSpecimenBitmap(IfcxCoreEvents_OnGetSpecimenBitmapEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // At most one helper is removed per call.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Matches by target and method, first occurrence only.
                        if (((SinkHelper.m_OnGetSpecimenBitmapDelegate != null) 
                                    && SinkHelper.m_OnGetSpecimenBitmapDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetSpecimenBitmapDelegate = ((IfcxCoreEvents_OnGetSpecimenBitmapEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetSpecimenBitmapDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetSpecimenBitmapDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Reached only when the removed helper was the last one of any
                                    // event.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetPhotoJpeg(IfcxCoreEvents_OnGetPhotoJpegEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // The connection point is found again if none is held.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The helper is listed only after Advise has returned its cookie.
                SinkHelper.m_OnGetPhotoJpegDelegate = ((IfcxCoreEvents_OnGetPhotoJpegEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetPhotoJpegDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetPhotoJpeg(IfcxCoreEvents_OnGetPhotoJpegEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match keeps the loop off the shortened list.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // A never-added delegate matches nothing.
                        if (((SinkHelper.m_OnGetPhotoJpegDelegate != null) 
                                    && SinkHelper.m_OnGetPhotoJpegDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetPhotoJpegDelegate = ((IfcxCoreEvents_OnGetPhotoJpegEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetPhotoJpegDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetPhotoJpegDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Example: one helper left, iLast 1, the list empties and the
                                    // connection point is released.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnGetPKCS11Lib(IfcxCoreEvents_OnGetPKCS11LibEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs whenever no connection point is held.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Other event fields of this helper stay null.
                SinkHelper.m_OnGetPKCS11LibDelegate = ((IfcxCoreEvents_OnGetPKCS11LibEventHandler)(System.Delegate.Combine(SinkHelper.m_OnGetPKCS11LibDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnGetPKCS11Lib(IfcxCoreEvents_OnGetPKCS11LibEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Duplicates are cut one per call, earliest first.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Only helpers added by add_OnGetPKCS11Lib pass this test.
                        if (((SinkHelper.m_OnGetPKCS11LibDelegate != null) 
                                    && SinkHelper.m_OnGetPKCS11LibDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnGetPKCS11LibDelegate = ((IfcxCoreEvents_OnGetPKCS11LibEventHandler)(System.Delegate.Remove(SinkHelper.m_OnGetPKCS11LibDelegate, OldDelegate)));
                            if (SinkHelper.m_OnGetPKCS11LibDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // The release depends on the pre-removal count being 1.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignHandlerGetCertificate(IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Reconnects through the container after an earlier release.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Fresh helper, so NewDelegate is stored unchanged.
                SinkHelper.m_OnSignHandlerGetCertificateDelegate = ((IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignHandlerGetCertificateDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignHandlerGetCertificate(IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // One removal per call, then the loop stops.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // The null test skips helpers of other events.
                        if (((SinkHelper.m_OnSignHandlerGetCertificateDelegate != null) 
                                    && SinkHelper.m_OnSignHandlerGetCertificateDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignHandlerGetCertificateDelegate = ((IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignHandlerGetCertificateDelegate, OldDelegate)));
                            if (SinkHelper.m_OnSignHandlerGetCertificateDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // The connection point is released only when no helper of any
                                    // event remains.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnSignHandlerSignPKCS1(IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs only while the connection point is null.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Each call adds a separate connection, even for a repeated handler.
                SinkHelper.m_OnSignHandlerSignPKCS1Delegate = ((IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler)(System.Delegate.Combine(SinkHelper.m_OnSignHandlerSignPKCS1Delegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnSignHandlerSignPKCS1(IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match protects the index after RemoveAt.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Null or unknown delegates leave the list as it was.
                        if (((SinkHelper.m_OnSignHandlerSignPKCS1Delegate != null) 
                                    && SinkHelper.m_OnSignHandlerSignPKCS1Delegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnSignHandlerSignPKCS1Delegate = ((IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler)(System.Delegate.Remove(SinkHelper.m_OnSignHandlerSignPKCS1Delegate, OldDelegate)));
                            if (SinkHelper.m_OnSignHandlerSignPKCS1Delegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // iLast 1 means this removal left the list empty.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnPreviewControllerStateChange(IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // May run Init again after a full release.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Only this event's field is set on the new helper.
                SinkHelper.m_OnPreviewControllerStateChangeDelegate = ((IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler)(System.Delegate.Combine(SinkHelper.m_OnPreviewControllerStateChangeDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnPreviewControllerStateChange(IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // At most one helper is removed per call.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Equality is by target and method.
                        if (((SinkHelper.m_OnPreviewControllerStateChangeDelegate != null) 
                                    && SinkHelper.m_OnPreviewControllerStateChangeDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnPreviewControllerStateChangeDelegate = ((IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler)(System.Delegate.Remove(SinkHelper.m_OnPreviewControllerStateChangeDelegate, OldDelegate)));
                            if (SinkHelper.m_OnPreviewControllerStateChangeDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Releases when the last helper of any event has gone.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnMassiveStart(IfcxCoreEvents_OnMassiveStartEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // The connection point is found again if none is held.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The helper is listed only after a successful Advise.
                SinkHelper.m_OnMassiveStartDelegate = ((IfcxCoreEvents_OnMassiveStartEventHandler)(System.Delegate.Combine(SinkHelper.m_OnMassiveStartDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnMassiveStart(IfcxCoreEvents_OnMassiveStartEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // Duplicates need one remove call each.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Helpers of other events have null here and are skipped.
                        if (((SinkHelper.m_OnMassiveStartDelegate != null) 
                                    && SinkHelper.m_OnMassiveStartDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnMassiveStartDelegate = ((IfcxCoreEvents_OnMassiveStartEventHandler)(System.Delegate.Remove(SinkHelper.m_OnMassiveStartDelegate, OldDelegate)));
                            if (SinkHelper.m_OnMassiveStartDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Release only when the pre-removal count was 1.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnMassiveEnd(IfcxCoreEvents_OnMassiveEndEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs whenever no connection point is held.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Combine with the fresh helper's null field gives NewDelegate.
                SinkHelper.m_OnMassiveEndDelegate = ((IfcxCoreEvents_OnMassiveEndEventHandler)(System.Delegate.Combine(SinkHelper.m_OnMassiveEndDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnMassiveEnd(IfcxCoreEvents_OnMassiveEndEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match keeps the index inside the shortened list.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // A delegate never added matches nothing.
                        if (((SinkHelper.m_OnMassiveEndDelegate != null) 
                                    && SinkHelper.m_OnMassiveEndDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnMassiveEndDelegate = ((IfcxCoreEvents_OnMassiveEndEventHandler)(System.Delegate.Remove(SinkHelper.m_OnMassiveEndDelegate, OldDelegate)));
                            if (SinkHelper.m_OnMassiveEndDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Example: OnMassiveStart still subscribed, iLast 2, so no
                                    // release happens here.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnTabletArrival(IfcxCoreEvents_OnTabletArrivalEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Reconnects after a full release.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // Each add advises its own helper.
                SinkHelper.m_OnTabletArrivalDelegate = ((IfcxCoreEvents_OnTabletArrivalEventHandler)(System.Delegate.Combine(SinkHelper.m_OnTabletArrivalDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnTabletArrival(IfcxCoreEvents_OnTabletArrivalEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // One helper removed per call, earliest match first.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Only helpers added for this event pass the null test.
                        if (((SinkHelper.m_OnTabletArrivalDelegate != null) 
                                    && SinkHelper.m_OnTabletArrivalDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnTabletArrivalDelegate = ((IfcxCoreEvents_OnTabletArrivalEventHandler)(System.Delegate.Remove(SinkHelper.m_OnTabletArrivalDelegate, OldDelegate)));
                            if (SinkHelper.m_OnTabletArrivalDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // Releases when this removal emptied the list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnTabletRemoval(IfcxCoreEvents_OnTabletRemovalEventHandler NewDelegate)
        {
            lock(this)
            {
                // Local variables
                IfcxCoreEvents_SinkHelper SinkHelper;
                int Cookie;

                // Init runs only while the connection point is null.
                if (m_ConnectionPoint == null)
                {
                    // Connect with the com object.
                    Init();
                }
                
                // Create the event sink helper.
                SinkHelper = new IfcxCoreEvents_SinkHelper();
                
                // Advise the com object.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                
                // Update helper with info.
                SinkHelper.m_dwCookie = Cookie;
                // The other fields of the helper stay null.
                SinkHelper.m_OnTabletRemovalDelegate = ((IfcxCoreEvents_OnTabletRemovalEventHandler)(System.Delegate.Combine(SinkHelper.m_OnTabletRemovalDelegate, NewDelegate)));
                
                // Insert the helper into the vector
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }
        
        public void remove_OnTabletRemoval(IfcxCoreEvents_OnTabletRemovalEventHandler OldDelegate)
        {
            lock(this)
            {
                // Local variables
                int iLast;
                int i;

                // Fail gracefully if target is calling us with an uninitialized object.
                if ((m_aEventSinkHelpers != null))
                {
                    IfcxCoreEvents_SinkHelper SinkHelper;

                    // Look for the matching delegate and kill it.
                    iLast = m_aEventSinkHelpers.Count;
                    // The break after a match protects the index after RemoveAt.
                    for (i = 0; i < iLast; i++)
                    {
                        SinkHelper = (IfcxCoreEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Null or unknown delegates change nothing.
                        if (((SinkHelper.m_OnTabletRemovalDelegate != null) 
                                    && SinkHelper.m_OnTabletRemovalDelegate.Equals(OldDelegate)))
                        {
                            // We found it
                            SinkHelper.m_OnTabletRemovalDelegate = ((IfcxCoreEvents_OnTabletRemovalEventHandler)(System.Delegate.Remove(SinkHelper.m_OnTabletRemovalDelegate, OldDelegate)));
                            if (SinkHelper.m_OnTabletRemovalDelegate == null)
                            {
                                // No more delegates, remove the sink helper

                                // Remove from the list.
                                m_aEventSinkHelpers.RemoveAt(i);

                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                                // if Last Helper, release the com object.
                                if (iLast == 1)
                                {
                                    // iLast 1 means no helper of any event remains advised.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Null makes the next add of any event call Init.
                                    m_ConnectionPoint = null;
                                    
                                    // Cleanup the leftover vector.
                                    m_aEventSinkHelpers = null;
                                }
                            }
                            // Delegate was found and put somewhere, stop looking.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event provider constructor. Must pass the result of QI'ing the
        ///connectable object for IConnectionPointContainer.
        ///</summary>
        public IfcxCoreEvents_EventProvider(object ConnectionPointContainerObject)
        {
            // Save Off the Connection Point Container.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(ConnectionPointContainerObject));
        }
        
        /// <summary>
        ///Releases nothing: the provider holds no unmanaged state of its own.
        ///</summary>
        public void Dispose()
        {
            this.Finalize();
            // The class has no finalizer, so SuppressFinalize changes nothing.
            System.GC.SuppressFinalize(this);
        }

        event IfcxCoreEvents_OnProgressEventHandler IfcxCoreEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
        event IfcxCoreEvents_OnSignatureStrokesEventHandler IfcxCoreEvents_Event.OnSignatureStrokes { add { add_OnSignatureStrokes(value); } remove { remove_OnSignatureStrokes(value); } }
        event IfcxCoreEvents_OnSignatureStartEventHandler IfcxCoreEvents_Event.OnSignatureStart { add { add_OnSignatureStart(value); } remove { remove_OnSignatureStart(value); } }
        event IfcxCoreEvents_OnSignatureEndEventHandler IfcxCoreEvents_Event.OnSignatureEnd { add { add_OnSignatureEnd(value); } remove { remove_OnSignatureEnd(value); } }
        event IfcxCoreEvents_OnSignatureClearEventHandler IfcxCoreEvents_Event.OnSignatureClear { add { add_OnSignatureClear(value); } remove { remove_OnSignatureClear(value); } }
        event IfcxCoreEvents_OnTabletPCGetWindowParentEventHandler IfcxCoreEvents_Event.OnTabletPCGetWindowParent { add { add_OnTabletPCGetWindowParent(value); } remove { remove_OnTabletPCGetWindowParent(value); } }
        event IfcxCoreEvents_OnGetSignatureBackgroundEventHandler IfcxCoreEvents_Event.OnGetSignatureBackground { add { add_OnGetSignatureBackground(value); } remove { remove_OnGetSignatureBackground(value); } }
        event IfcxCoreEvents_OnGetSignatureFieldEventHandler IfcxCoreEvents_Event.OnGetSignatureField { add { add_OnGetSignatureField(value); } remove { remove_OnGetSignatureField(value); } }
        event IfcxCoreEvents_OnGetPinEventHandler IfcxCoreEvents_Event.OnGetPin { add { add_OnGetPin(value); } remove { remove_OnGetPin(value); } }
        event IfcxCoreEvents_OnGetRemoteSignatureCredentialsEventHandler IfcxCoreEvents_Event.OnGetRemoteSignatureCredentials { add { add_OnGetRemoteSignatureCredentials(value); } remove { remove_OnGetRemoteSignatureCredentials(value); } }
        event IfcxCoreEvents_OnSelectSmartCardEventHandler IfcxCoreEvents_Event.OnSelectSmartCard { add { add_OnSelectSmartCard(value); } remove { remove_OnSelectSmartCard(value); } }
        event IfcxCoreEvents_OnGetSpecimenBitmapEventHandler IfcxCoreEvents_Event.OnGetSpecimenBitmap { add { add_OnGetSpecimenBitmap(value); } remove { remove_OnGetSpecimenBitmap(value); } }
        event IfcxCoreEvents_OnGetPhotoJpegEventHandler IfcxCoreEvents_Event.OnGetPhotoJpeg { add { add_OnGetPhotoJpeg(value); } remove { remove_OnGetPhotoJpeg(value); } }
        event IfcxCoreEvents_OnGetPKCS11LibEventHandler IfcxCoreEvents_Event.OnGetPKCS11Lib { add { add_OnGetPKCS11Lib(value); } remove { remove_OnGetPKCS11Lib(value); } }
        event IfcxCoreEvents_OnSignHandlerGetCertificateEventHandler IfcxCoreEvents_Event.OnSignHandlerGetCertificate { add { add_OnSignHandlerGetCertificate(value); } remove { remove_OnSignHandlerGetCertificate(value); } }
        event IfcxCoreEvents_OnSignHandlerSignPKCS1EventHandler IfcxCoreEvents_Event.OnSignHandlerSignPKCS1 { add { add_OnSignHandlerSignPKCS1(value); } remove { remove_OnSignHandlerSignPKCS1(value); } }
        event IfcxCoreEvents_OnPreviewControllerStateChangeEventHandler IfcxCoreEvents_Event.OnPreviewControllerStateChange { add { add_OnPreviewControllerStateChange(value); } remove { remove_OnPreviewControllerStateChange(value); } }
        event IfcxCoreEvents_OnMassiveStartEventHandler IfcxCoreEvents_Event.OnMassiveStart { add { add_OnMassiveStart(value); } remove { remove_OnMassiveStart(value); } }
        event IfcxCoreEvents_OnMassiveEndEventHandler IfcxCoreEvents_Event.OnMassiveEnd { add { add_OnMassiveEnd(value); } remove { remove_OnMassiveEnd(value); } }
        event IfcxCoreEvents_OnTabletArrivalEventHandler IfcxCoreEvents_Event.OnTabletArrival { add { add_OnTabletArrival(value); } remove { remove_OnTabletArrival(value); } }
        event IfcxCoreEvents_OnTabletRemovalEventHandler IfcxCoreEvents_Event.OnTabletRemoval { add { add_OnTabletRemoval(value); } remove { remove_OnTabletRemoval(value); } }

        // Finalize has no body, so the call in Dispose compiles to nothing.
        partial void Finalize();
    }
}
