namespace fenrovex {
 using System.Runtime.InteropServices;
 using System;
 using System.Collections;
 using System.Threading;

/// <summary>
/// 
///  This class is used to provide the client with IfcxTabletUIFormEvents 
///  connection point. Here are the steps to use the connection point:
///    
///    1. Implement the IfcxTabletUIFormEvents interface on a class. We call 
///         this implementing class MyClass.
///    2. Instantiate MyClass.
///    3. Instantiate IfcxTabletUIFormEvents_EventProvider passing the constructor the 
///         instance of 
///       MyClass created in Step 2.
///    4. To listen for events, add the appropriate event handler. For example, to sink
///       for an event called Foo, add the event handler  like this:
///           MyEventSource.Foo += new FooEventHandler(MyClass.OnFoo);
///    5. To stop listening for events, remove the event handler.
///           MyEventSource.Foo -= new FooEventHandler(MyClass.OnFoo);
///    6. When you are finished using the connection point, call Dispose.  
/// </summary>

[ComVisible(false)]
internal sealed partial class IfcxTabletUIFormEvents_EventProvider : IfcxTabletUIFormEvents_Event, IDisposable
{
	/// <summary>
	/// Cast from the object given to the constructor; used only to look up the connection point.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Null until the first handler is added and again once the last one is removed. It holds the
	/// sink helpers of every event of this provider, not just one.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Null means no sink is advised, and the add methods test it to decide whether to run Init.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

 	private void Init()
	{
		 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
		 // FindConnectionPoint expects the id of the outgoing event interface, built here from
		 // these 16 bytes.
		 Guid uuid = new Guid(new byte[] { 80,72,164,252,83,69,120,75,182,223,154,237,94,130,33,218 });
		 m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out pConnectionPoint);
		 m_ConnectionPoint = pConnectionPoint;
		 // Init runs only while m_ConnectionPoint is null, so this starts a fresh list each time
		 // the connection point is reacquired.
		 m_aEventSinkHelpers = new ArrayList();
   	}

   	public void add_OnShow(IfcxTabletUIFormEvents_OnShowEventHandler handler)
   	{
			// Locks on this instance so adds and removes on any event of this provider run one at
			// a time.
			Monitor.Enter(this);
			try
			{
				// See if we have the event sink hooked up.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// Setup an event sink for this event
				IfcxTabletUIFormEvents_SinkHelper pSinkHelper = new IfcxTabletUIFormEvents_SinkHelper();
				int cookie = 0;
				// Each handler gets its own helper and cookie, so adding the same handler twice
				// advises two sinks. If Advise throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnShowDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnShow


		public void remove_OnShow(IfcxTabletUIFormEvents_OnShowEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// Safe to cache because the loop breaks right after RemoveAt, so it never
					// reads past the shrunken list.
					int count = m_aEventSinkHelpers.Count;
					
					// find the matching handler that we need to unadvise, then remove
					for (int i=0; i<count; ++i)
					{
						IfcxTabletUIFormEvents_SinkHelper pSinkHelper = (IfcxTabletUIFormEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a new delegate for the
						// same method matches. Only the first match is removed per call, and a
						// handler never added leaves everything as is.
						if ((pSinkHelper.m_OnShowDelegate != null) && (pSinkHelper.m_OnShowDelegate.Equals(handler)))
						{
							// Taken out of the list before Unadvise, so it stays out even if
							// Unadvise throws.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
							// count covers helpers of all events here, so the connection point is
							// released only when no sink of any event remains.
							if ((count - 1) == 0)
							{
								// We have no more sinks hooked up. So release 
								// the connection point.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling both makes the next add run Init again for a new
								// connection point.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}  // remove_OnShow

   	public void add_OnButtonClick(IfcxTabletUIFormEvents_OnButtonClickEventHandler handler)
   	{
			Monitor.Enter(this);
			try
			{
				// See if we have the event sink hooked up.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// Setup an event sink for this event
				IfcxTabletUIFormEvents_SinkHelper pSinkHelper = new IfcxTabletUIFormEvents_SinkHelper();
				int cookie = 0;
				// The cookie is kept on the helper because remove needs it for Unadvise.
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnButtonClickDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnButtonClick


		public void remove_OnButtonClick(IfcxTabletUIFormEvents_OnButtonClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					
					// find the matching handler that we need to unadvise, then remove
					for (int i=0; i<count; ++i)
					{
						IfcxTabletUIFormEvents_SinkHelper pSinkHelper = (IfcxTabletUIFormEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((pSinkHelper.m_OnButtonClickDelegate != null) && (pSinkHelper.m_OnButtonClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
							// Same release rule as OnShow: it happens only when the last helper of
							// any event goes.
							if ((count - 1) == 0)
							{
								// We have no more sinks hooked up. So release 
								// the connection point.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}  // remove_OnButtonClick

   	public void add_OnBeforePaint(IfcxTabletUIFormEvents_OnBeforePaintEventHandler handler)
   	{
			Monitor.Enter(this);
			try
			{
				// See if we have the event sink hooked up.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// Setup an event sink for this event
				IfcxTabletUIFormEvents_SinkHelper pSinkHelper = new IfcxTabletUIFormEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnBeforePaintDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnBeforePaint


		/// <summary>
		/// Mirrors remove_OnShow for the OnBeforePaint delegate.
		/// </summary>
		public void remove_OnBeforePaint(IfcxTabletUIFormEvents_OnBeforePaintEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					
					// find the matching handler that we need to unadvise, then remove
					for (int i=0; i<count; ++i)
					{
						IfcxTabletUIFormEvents_SinkHelper pSinkHelper = (IfcxTabletUIFormEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((pSinkHelper.m_OnBeforePaintDelegate != null) && (pSinkHelper.m_OnBeforePaintDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
							if ((count - 1) == 0)
							{
								// We have no more sinks hooked up. So release 
								// the connection point.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}  // remove_OnBeforePaint


  	public IfcxTabletUIFormEvents_EventProvider(System.Object connectionPointContainer)
   	{
		// Throws InvalidCastException when the object is not a connection point container. Nothing
		// is advised until the first add.
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
	}

	//IDisposable

	public void Dispose()
	{
		// The class has no finalizer, so SuppressFinalize changes nothing.
		Finalize();
		GC.SuppressFinalize(this);
	}

	event IfcxTabletUIFormEvents_OnShowEventHandler IfcxTabletUIFormEvents_Event.OnShow { add { add_OnShow(value); } remove { remove_OnShow(value); } }
	event IfcxTabletUIFormEvents_OnButtonClickEventHandler IfcxTabletUIFormEvents_Event.OnButtonClick { add { add_OnButtonClick(value); } remove { remove_OnButtonClick(value); } }
	event IfcxTabletUIFormEvents_OnBeforePaintEventHandler IfcxTabletUIFormEvents_Event.OnBeforePaint { add { add_OnBeforePaint(value); } remove { remove_OnBeforePaint(value); } }

	// Finalize has no body, so the call in Dispose compiles to nothing.
	partial void Finalize();
}  // IfcxTabletUIFormEvents_EventProvider
}  // namespace
