namespace fenrovex {
 using System.Runtime.InteropServices;
 using System;
 using System.Collections;
 using System.Threading;

/// <summary>
/// 
///  This class is used to provide the client with IfcxDocumentViewerEvents 
///  connection point. Here are the steps to use the connection point:
///    
///    1. Implement the IfcxDocumentViewerEvents interface on a class. We call 
///         this implementing class MyClass.
///    2. Instantiate MyClass.
///    3. Instantiate IfcxDocumentViewerEvents_EventProvider passing the constructor the 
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
internal sealed partial class IfcxDocumentViewerEvents_EventProvider : IfcxDocumentViewerEvents_Event, IDisposable
{
	/// <summary>
	/// Set once by the constructor; Init queries it each time the connection point has to be found
	/// again.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Shared by the OnTemplateFieldClick, OnLoadEnd and OnButtonStatusUpdate helpers. It is null
	/// before the first add and after the last remove.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Doubles as the hooked-up flag: null sends the next add through Init.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

 	private void Init()
	{
		 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
		 // Id of the outgoing event interface passed to FindConnectionPoint, built from these 16
		 // bytes.
		 Guid uuid = new Guid(new byte[] { 207,206,224,80,156,136,197,68,177,137,95,53,185,119,16,126 });
		 m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out pConnectionPoint);
		 m_ConnectionPoint = pConnectionPoint;
		 m_aEventSinkHelpers = new ArrayList();
   	}

   	public void add_OnTemplateFieldClick(IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler handler)
   	{
			// Same lock as every other add and remove on this instance, so the list and connection
			// point change under one lock.
			Monitor.Enter(this);
			try
			{
				// See if we have the event sink hooked up.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// Setup an event sink for this event
				IfcxDocumentViewerEvents_SinkHelper pSinkHelper = new IfcxDocumentViewerEvents_SinkHelper();
				int cookie = 0;
				// Advise comes before the list add, so a failing Advise leaves the list untouched.
				// Every call advises a new sink, even for a handler already added.
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnTemplateFieldClickDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnTemplateFieldClick


		public void remove_OnTemplateFieldClick(IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once, which holds because the loop exits straight after its
					// only RemoveAt.
					int count = m_aEventSinkHelpers.Count;
					
					// find the matching handler that we need to unadvise, then remove
					for (int i=0; i<count; ++i)
					{
						IfcxDocumentViewerEvents_SinkHelper pSinkHelper = (IfcxDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matches by delegate equality, meaning the same target and method. One
						// subscription is removed per call, so a handler added twice needs two
						// removes.
						if ((pSinkHelper.m_OnTemplateFieldClickDelegate != null) && (pSinkHelper.m_OnTemplateFieldClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
							// With three events sharing the list, release happens only once the
							// last sink of any of them is gone.
							if ((count - 1) == 0)
							{
								// We have no more sinks hooked up. So release 
								// the connection point.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Cleared along with the connection point so the next add calls
								// Init and builds a new list.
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
		}  // remove_OnTemplateFieldClick

   	public void add_OnLoadEnd(IfcxDocumentViewerEvents_OnLoadEndEventHandler handler)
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
				IfcxDocumentViewerEvents_SinkHelper pSinkHelper = new IfcxDocumentViewerEvents_SinkHelper();
				int cookie = 0;
				// The cookie from Advise is what Unadvise takes, so it is kept on the helper.
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnLoadEndDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnLoadEnd


		public void remove_OnLoadEnd(IfcxDocumentViewerEvents_OnLoadEndEventHandler handler)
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
						IfcxDocumentViewerEvents_SinkHelper pSinkHelper = (IfcxDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((pSinkHelper.m_OnLoadEndDelegate != null) && (pSinkHelper.m_OnLoadEndDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise follows RemoveAt, so the helper is dropped from the list
							// even if Unadvise throws.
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
		}  // remove_OnLoadEnd

   	public void add_OnButtonStatusUpdate(IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler handler)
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
				IfcxDocumentViewerEvents_SinkHelper pSinkHelper = new IfcxDocumentViewerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnButtonStatusUpdateDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnButtonStatusUpdate


		public void remove_OnButtonStatusUpdate(IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler handler)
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
						IfcxDocumentViewerEvents_SinkHelper pSinkHelper = (IfcxDocumentViewerEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only a helper whose OnButtonStatusUpdate delegate is set can match;
						// helpers of the other events are skipped.
						if ((pSinkHelper.m_OnButtonStatusUpdateDelegate != null) && (pSinkHelper.m_OnButtonStatusUpdateDelegate.Equals(handler)))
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
		}  // remove_OnButtonStatusUpdate


  	public IfcxDocumentViewerEvents_EventProvider(System.Object connectionPointContainer)
   	{
		// The cast throws InvalidCastException for an object that is not a connection point
		// container. Connecting waits for the first add.
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
	}

	//IDisposable

	public void Dispose()
	{
		// The class has no finalizer, so SuppressFinalize changes nothing.
		Finalize();
		GC.SuppressFinalize(this);
	}

	event IfcxDocumentViewerEvents_OnTemplateFieldClickEventHandler IfcxDocumentViewerEvents_Event.OnTemplateFieldClick { add { add_OnTemplateFieldClick(value); } remove { remove_OnTemplateFieldClick(value); } }
	event IfcxDocumentViewerEvents_OnLoadEndEventHandler IfcxDocumentViewerEvents_Event.OnLoadEnd { add { add_OnLoadEnd(value); } remove { remove_OnLoadEnd(value); } }
	event IfcxDocumentViewerEvents_OnButtonStatusUpdateEventHandler IfcxDocumentViewerEvents_Event.OnButtonStatusUpdate { add { add_OnButtonStatusUpdate(value); } remove { remove_OnButtonStatusUpdate(value); } }

	// Finalize has no body, so the call in Dispose compiles to nothing.
	partial void Finalize();
}  // IfcxDocumentViewerEvents_EventProvider
}  // namespace
