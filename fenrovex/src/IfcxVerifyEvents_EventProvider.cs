namespace fenrovex {
 using System.Runtime.InteropServices;
 using System;
 using System.Collections;
 using System.Threading;

/// <summary>
/// 
///  This class is used to provide the client with IfcxVerifyEvents 
///  connection point. Here are the steps to use the connection point:
///    
///    1. Implement the IfcxVerifyEvents interface on a class. We call 
///         this implementing class MyClass.
///    2. Instantiate MyClass.
///    3. Instantiate IfcxVerifyEvents_EventProvider passing the constructor the 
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
internal sealed partial class IfcxVerifyEvents_EventProvider : IfcxVerifyEvents_Event, IDisposable
{
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Holds helpers of both OnProgress and OnImageRenderProgress. It is null before the first add
	/// and after the last remove.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

 	private void Init()
	{
		 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
		 // Outgoing event interface id for FindConnectionPoint, built from these 16 bytes.
		 Guid uuid = new Guid(new byte[] { 182,106,51,171,104,255,53,70,151,136,36,17,174,168,172,233 });
		 m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out pConnectionPoint);
		 m_ConnectionPoint = pConnectionPoint;
		 m_aEventSinkHelpers = new ArrayList();
   	}

   	public void add_OnProgress(IfcxVerifyEvents_OnProgressEventHandler handler)
   	{
			// Locks on this instance so concurrent adds cannot both see a null connection point
			// and run Init twice.
			Monitor.Enter(this);
			try
			{
				// See if we have the event sink hooked up.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				// Setup an event sink for this event
				IfcxVerifyEvents_SinkHelper pSinkHelper = new IfcxVerifyEvents_SinkHelper();
				int cookie = 0;
				// A new sink is advised on every call, and the cookie lets the matching remove
				// call Unadvise.
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnProgressDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnProgress


		public void remove_OnProgress(IfcxVerifyEvents_OnProgressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The cached count holds because the loop breaks straight after RemoveAt.
					int count = m_aEventSinkHelpers.Count;
					
					// find the matching handler that we need to unadvise, then remove
					for (int i=0; i<count; ++i)
					{
						IfcxVerifyEvents_SinkHelper pSinkHelper = (IfcxVerifyEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null check skips helpers created for OnImageRenderProgress. Equality
						// is by target and method.
						if ((pSinkHelper.m_OnProgressDelegate != null) && (pSinkHelper.m_OnProgressDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
							// Count includes both events' helpers, so removing the last OnProgress
							// handler keeps the connection point while an OnImageRenderProgress
							// handler remains.
							if ((count - 1) == 0)
							{
								// We have no more sinks hooked up. So release 
								// the connection point.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// With the list null, later removes do nothing and the next add
								// runs Init.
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
		}  // remove_OnProgress

   	public void add_OnImageRenderProgress(IfcxVerifyEvents_OnImageRenderProgressEventHandler handler)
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
				IfcxVerifyEvents_SinkHelper pSinkHelper = new IfcxVerifyEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(pSinkHelper, out cookie);
				// Insert cookie.
				pSinkHelper.m_dwCookie = cookie;
				
				// Store away the delegate. 
				pSinkHelper.m_OnImageRenderProgressDelegate = handler;
				
				// Add an event helper to the collection.
				m_aEventSinkHelpers.Add(pSinkHelper);
			}	
			finally
			{
				Monitor.Exit(this);
			}
		}  // add_OnImageRenderProgress


		public void remove_OnImageRenderProgress(IfcxVerifyEvents_OnImageRenderProgressEventHandler handler)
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
						IfcxVerifyEvents_SinkHelper pSinkHelper = (IfcxVerifyEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Removes one matching subscription per call; a handler never added
						// changes nothing.
						if ((pSinkHelper.m_OnImageRenderProgressDelegate != null) && (pSinkHelper.m_OnImageRenderProgressDelegate.Equals(handler)))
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
		}  // remove_OnImageRenderProgress


  	public IfcxVerifyEvents_EventProvider(System.Object connectionPointContainer)
   	{
		// InvalidCastException if the object is not a connection point container. No connection
		// point is looked up here.
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
	}

	//IDisposable

	public void Dispose()
	{
		// The class has no finalizer, so SuppressFinalize changes nothing.
		Finalize();
		GC.SuppressFinalize(this);
	}

	event IfcxVerifyEvents_OnProgressEventHandler IfcxVerifyEvents_Event.OnProgress { add { add_OnProgress(value); } remove { remove_OnProgress(value); } }
	event IfcxVerifyEvents_OnImageRenderProgressEventHandler IfcxVerifyEvents_Event.OnImageRenderProgress { add { add_OnImageRenderProgress(value); } remove { remove_OnImageRenderProgress(value); } }

	// Finalize has no body, so the call in Dispose compiles to nothing.
	partial void Finalize();
}  // IfcxVerifyEvents_EventProvider
}  // namespace
