namespace fenrovex
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed partial class IfcxTemplateEditorEvents_EventProvider : IfcxTemplateEditorEvents_Event, System.IDisposable
	{
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = default(global::System.Runtime.InteropServices.ComTypes.IConnectionPoint);
			global::System.Guid tmp2 = default(global::System.Guid);
			byte[] tmp3 = new byte[16] {
				169,
				249,
				251,
				236,
				134,
				220,
				76,
				71,
				172,
				146,
				235,
				223,
				118,
				86,
				245,
				87
			};
			tmp2 = new global::System.Guid(tmp3);
			global::System.Guid refThis = tmp2;
			// The container returns the connection point for the source interface whose GUID is
			// built from the 16 bytes above.
			m_ConnectionPointContainer.FindConnectionPoint(ref refThis, out tmp);
			m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp);
			// Init always creates a new, empty list of sinks.
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Event OnAddTemplateField;
		/// </summary>
		public void add_OnAddTemplateField(IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler value)
		{
			bool bEnter = false;
			try
			{
				// Add and remove both lock on this provider, so the list and the connection point
				// change together.
				global::System.Threading.Monitor.Enter(this, ref bEnter);
				// The connection point is looked up on first use rather than in the constructor.
				// It is looked up again after the last handler was removed and it was released.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IfcxTemplateEditorEvents_SinkHelper tmp = default(IfcxTemplateEditorEvents_SinkHelper);
				tmp = new IfcxTemplateEditorEvents_SinkHelper();

				int tmp2 = default(int);
				tmp2 = 0;
				// The sink is added to the list only after Advise succeeds. If Advise throws,
				// nothing is tracked and the lock is still released in finally.
				m_ConnectionPoint.Advise(tmp, out tmp2);

				// The cookie from Advise is the only way to call Unadvise for this sink later, so
				// it is stored on the sink.
				tmp.m_dwCookie = tmp2;
				tmp.m_OnAddTemplateFieldDelegate = value;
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
		/// Event OnAddTemplateField;
		/// </summary>
		public void remove_OnAddTemplateField(IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler value)
		{
			bool bEnter = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref bEnter);
				// The list is null before the first add and after the last remove. In that state,
				// removing does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int intMax = 0;
					intMax = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < intMax)
					{
						for (i = 0; i < intMax; i++)
						{
							IfcxTemplateEditorEvents_SinkHelper tmp = default(IfcxTemplateEditorEvents_SinkHelper);
							tmp = ((IfcxTemplateEditorEvents_SinkHelper)m_aEventSinkHelpers[i]);
							// Delegates are matched with Equals, and only the first matching sink
							// is removed before the loop breaks. A handler added twice therefore
							// needs two removes. A handler that was never added is ignored.
							if (tmp.m_OnAddTemplateFieldDelegate != null && (tmp.m_OnAddTemplateFieldDelegate.Equals(value) != false))
							{
								// The sink leaves the list before Unadvise runs. If Unadvise
								// throws, the sink is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
								// intMax is the count before RemoveAt, so a value of 1 means the
								// list is now empty. The connection point is then released and
								// both fields are nulled, so the next add calls Init again.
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

		public IfcxTemplateEditorEvents_EventProvider(object ContainerObject)
		{
			// Throws InvalidCastException unless the object implements IConnectionPointContainer.
			// No connection point is looked up here.
			m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject);
		}
		public void Dispose()
		{
			// Runs Finalize directly, then suppresses the finalizer so that it does not run a
			// second time.
			Finalize();
			global::System.GC.SuppressFinalize(this);
		}

		event IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler IfcxTemplateEditorEvents_Event.OnAddTemplateField { add { add_OnAddTemplateField(value); } remove { remove_OnAddTemplateField(value); } }

		// Dispose calls Finalize; no file here holds its body, so it is declared as a partial method.
		partial void Finalize();
	}
}
