/*
 * Event provider for the HTTP client event interface. The constructor keeps the source object as
 * an IConnectionPointContainer. Init then finds one connection point by interface id and creates
 * the list of sink helpers, so Init must run before either of those fields is used.
 */
namespace fenrovex
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class IfcxHttpClientEvents_EventProvider : IfcxHttpClientEvents_Event, System.IDisposable
	{
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			global::System.Guid iid = new global::System.Guid(new byte[16] {
				72,
				213,
				189,
				19,
				88,
				40,
				60,
				67,
				171,
				215,
				206,
				179,
				204,
				250,
				107,
				194
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}
		public IfcxHttpClientEvents_EventProvider(object ContainerObject)
		{
			// The cast throws InvalidCastException when ContainerObject does not support
			// IConnectionPointContainer.
			m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject);
		}
		public void Dispose()
		{
			Finalize();
			global::System.GC.SuppressFinalize(this);
		}

		// Finalize has no body, so the call in Dispose compiles to nothing.
		partial void Finalize();
	}
}
