/*
 * Connects managed OnWriteLicenseCustomData handlers to the COM object's connection point. Each
 * add creates a sink helper, advises it and keeps its cookie. Each remove unadvises the first sink
 * whose delegate equals the handler. The connection point is looked up lazily on the first add and
 * released when the last sink goes, and the next add looks it up again. Both paths lock on the
 * provider itself, so the sink list and the connection point change under one monitor.
 */
namespace fenrovex
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class IfcxTerminalServerLicenseManagerEvents_EventProvider : IfcxTerminalServerLicenseManagerEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init queries it each time the connection point must be
		/// found again.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler, in add order; it is null until the first add
		/// and again after the last remove.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			global::System.Guid iid = new global::System.Guid(new byte[16] {
				221,
				166,
				57,
				151,
				144,
				250,
				184,
				70,
				146,
				36,
				75,
				242,
				145,
				214,
				202,
				169
			});
			// The IID built above picks which connection point the container hands back.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Event OnWriteLicenseCustomData;
		/// </summary>
		public void add_OnWriteLicenseCustomData(IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler value)
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IfcxTerminalServerLicenseManagerEvents_SinkHelper sinkHelper = new IfcxTerminalServerLicenseManagerEvents_SinkHelper();

				int cookie;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);

				// The sink keeps the cookie that Advise returned because remove passes it to
				// Unadvise to detach exactly this sink.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnWriteLicenseCustomDataDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					global::System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Event OnWriteLicenseCustomData;
		/// </summary>
		public void remove_OnWriteLicenseCustomData(IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler value)
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						for (int i = 0; i < count; i++)
						{
							IfcxTerminalServerLicenseManagerEvents_SinkHelper sinkHelper = (IfcxTerminalServerLicenseManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, so a handler added
							// twice needs two removes, and each remove detaches one sink.
							if (sinkHelper.m_OnWriteLicenseCustomDataDelegate != null && (sinkHelper.m_OnWriteLicenseCustomDataDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so a count of 1 means the list
								// is now empty; a count of 2 leaves one sink and keeps the
								// connection point.
								if (count <= 1)
								{
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					global::System.Threading.Monitor.Exit(this);
				}
			}
		}

		public IfcxTerminalServerLicenseManagerEvents_EventProvider(object ContainerObject)
		{
			m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject);
		}
		public void Dispose()
		{
			Finalize();
			global::System.GC.SuppressFinalize(this);
		}

		event IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler IfcxTerminalServerLicenseManagerEvents_Event.OnWriteLicenseCustomData { add { add_OnWriteLicenseCustomData(value); } remove { remove_OnWriteLicenseCustomData(value); } }

		// Finalize has no body, so the call in Dispose compiles to nothing.
		partial void Finalize();
	}
}
