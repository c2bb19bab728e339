namespace fenrovex {
 using System.Runtime.InteropServices;
 using System;
 using System.Collections;

/// <summary>
/// 
///  This class is used to provide the client with IfcxDocumentSchemaEvents 
///  connection point. Here are the steps to use the connection point:
///    
///    1. Implement the IfcxDocumentSchemaEvents interface on a class. We call 
///         this implementing class MyClass.
///    2. Instantiate MyClass.
///    3. Instantiate IfcxDocumentSchemaEvents_EventProvider passing the constructor the 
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
internal sealed partial class IfcxDocumentSchemaEvents_EventProvider : IfcxDocumentSchemaEvents_Event, IDisposable
{
	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

 	private void Init()
	{
		 System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
		 // FindConnectionPoint expects the id of this container's outgoing event interface, built
		 // from these 16 bytes.
		 Guid uuid = new Guid(new byte[] { 182,249,151,168,241,188,125,65,162,194,237,95,17,194,159,109 });
		 m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out pConnectionPoint);
		 m_ConnectionPoint = pConnectionPoint;
		 // Each Init call replaces the list with an empty one.
		 m_aEventSinkHelpers = new ArrayList();
   	}

  	public IfcxDocumentSchemaEvents_EventProvider(System.Object connectionPointContainer)
   	{
		// Throws InvalidCastException if the object is not a connection point container. No lookup
		// happens until Init.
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
}  // IfcxDocumentSchemaEvents_EventProvider
}  // namespace
