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
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
			global::System.Guid tmp2 = default(global::System.Guid);
			byte[] tmp3 = new byte[16] {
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
			};
			tmp2 = new global::System.Guid(tmp3);
			global::System.Guid refThis = tmp2;
			// The connection point is found from the GUID built from the bytes above.
			m_ConnectionPointContainer.FindConnectionPoint(ref refThis, out tmp);
			m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp);
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}
		public IfcxHttpClientEvents_EventProvider(object ContainerObject)
		{
			m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject);
		}
		public void Dispose()
		{
			Finalize();
			global::System.GC.SuppressFinalize(this);
		}

		// Dispose calls Finalize; no file here holds its body, so it is declared as a partial method.
		partial void Finalize();
	}
}
