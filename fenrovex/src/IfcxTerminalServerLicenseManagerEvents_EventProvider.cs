namespace fenrovex
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class IfcxTerminalServerLicenseManagerEvents_EventProvider : IfcxTerminalServerLicenseManagerEvents_Event, System.IDisposable
	{
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
			global::System.Guid tmp2 = default(global::System.Guid);
			byte[] tmp3 = new byte[16] {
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
			};
			tmp2 = new global::System.Guid(tmp3);
			global::System.Guid refThis = tmp2;
			m_ConnectionPointContainer.FindConnectionPoint(ref refThis, out tmp);
			m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp);
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Event OnWriteLicenseCustomData;
		/// </summary>
		public void add_OnWriteLicenseCustomData(IfcxTerminalServerLicenseManagerEvents_OnWriteLicenseCustomDataEventHandler value)
		{
			bool bEnter = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref bEnter);
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IfcxTerminalServerLicenseManagerEvents_SinkHelper tmp = default(IfcxTerminalServerLicenseManagerEvents_SinkHelper);
				tmp = new IfcxTerminalServerLicenseManagerEvents_SinkHelper();

				int tmp2 = default(int);
				tmp2 = 0;
				// The sink is tracked only if Advise succeeds, and its cookie is kept for
				// Unadvise.
				m_ConnectionPoint.Advise(tmp, out tmp2);

				tmp.m_dwCookie = tmp2;
				tmp.m_OnWriteLicenseCustomDataDelegate = value;
				m_aEventSinkHelpers.Add(tmp);
			}
			finally
			{
				if (bEnter)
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
			bool bEnter = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref bEnter);
				if (m_aEventSinkHelpers != null)
				{
					int intMax = 0;
					intMax = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < intMax)
					{
						for (i = 0; i < intMax; i++)
						{
							IfcxTerminalServerLicenseManagerEvents_SinkHelper tmp = default(IfcxTerminalServerLicenseManagerEvents_SinkHelper);
							tmp = ((IfcxTerminalServerLicenseManagerEvents_SinkHelper)m_aEventSinkHelpers[i]);
							// Only the first sink whose delegate equals value is removed.
							if (tmp.m_OnWriteLicenseCustomDataDelegate != null && (tmp.m_OnWriteLicenseCustomDataDelegate.Equals(value) != false))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// The count is taken before removal, so 1 means this was the last
								// sink. The connection point is then released and reset for the
								// next add.
								if (intMax <= 1)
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
				if (bEnter)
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

		// Dispose calls Finalize; no file here holds its body, so it is declared as a partial method.
		partial void Finalize();
	}
}
