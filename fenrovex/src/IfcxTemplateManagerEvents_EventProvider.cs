namespace fenrovex {
 using System.Runtime.InteropServices;
 using System;
 using System.Collections;

/// <summary>
/// 
///  This class is used to provide the client with IfcxTemplateManagerEvents 
///  connection point. Here are the steps to use the connection point:
///    
///    1. Implement the IfcxTemplateManagerEvents interface on a class. We call 
///         this implementing class MyClass.
///    2. Instantiate MyClass.
///    3. Instantiate IfcxTemplateManagerEvents_EventProvider passing the constructor the 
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
internal sealed partial class IfcxTemplateManagerEvents_EventProvider : IfcxTemplateManagerEvents_Event, IDisposable
{
	/// <summary>
	/// Cast in the constructor and used by Init for the lookup.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

 	private void Init()
	{
		 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
		 // FindConnectionPoint expects the outgoing event interface id, built here from these 16
		 // bytes.
		 Guid uuid = new Guid(new byte[] { 232,159,0,154,130,200,204,75,161,100,235,26,43,31,149,166 });
		 m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out pConnectionPoint);
		 m_ConnectionPoint = pConnectionPoint;
		 // Every Init call starts a new, empty list.
		 m_aEventSinkHelpers = new ArrayList();
   	}

  	public IfcxTemplateManagerEvents_EventProvider(System.Object connectionPointContainer)
   	{
		// Throws InvalidCastException when the object is not a connection point container.
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
	}

	//IDisposable

	public void Dispose()
	{
		// The class has no finalizer, so SuppressFinalize changes nothing.
		Finalize();
		GC.SuppressFinalize(this);
	}

	// Finalize has no body, so the call in Dispose compiles to nothing.
	partial void Finalize();
}  // IfcxTemplateManagerEvents_EventProvider
}  // namespace
