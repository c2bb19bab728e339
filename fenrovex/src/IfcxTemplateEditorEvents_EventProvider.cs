/*
 * Turns OnAddTemplateField subscriptions into COM connection point registrations on the container
 * passed to the constructor. The first add looks up the connection point. Each add then advises a
 * new sink helper and lists it, and each remove unadvises the first helper holding an equal
 * delegate. When the last helper is removed, the connection point is released and reset, so a
 * later add starts over. Both paths lock this object.
 */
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
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
			// These bytes form the interface id of the event source that is looked up on the
			// container.
			global::System.Guid iid = new global::System.Guid(new byte[16] {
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
			});
			// A failing HRESULT here throws before m_ConnectionPoint is set, so the next add calls
			// Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Event OnAddTemplateField;
		/// </summary>
		public void add_OnAddTemplateField(IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler value)
		{
			bool lockTaken = false;
			try
			{
				global::System.Threading.Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Each handler gets its own helper, so adding the same delegate twice advises two
				// sinks and needs two removes.
				IfcxTemplateEditorEvents_SinkHelper sinkHelper = new IfcxTemplateEditorEvents_SinkHelper();

				int cookie;
				// Advise returns the cookie that Unadvise needs later, which is why it is stored
				// on the helper.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);

				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnAddTemplateFieldDelegate = value;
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
		/// Event OnAddTemplateField;
		/// </summary>
		public void remove_OnAddTemplateField(IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler value)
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
							IfcxTemplateEditorEvents_SinkHelper sinkHelper = (IfcxTemplateEditorEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate Equals compares target and method, so a new delegate built
							// from the same method and instance still matches.
							if (sinkHelper.m_OnAddTemplateFieldDelegate != null && (sinkHelper.m_OnAddTemplateFieldDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was taken before RemoveAt, so a value of 1 means the
								// list is now empty. The connection point is then released and
								// both fields are nulled, so the next add calls Init again.
								if (count <= 1)
								{
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match is removed; with no match, the list and the
								// connection point stay as they are.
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

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public IfcxTemplateEditorEvents_EventProvider(object ContainerObject)
		{
			m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject);
		}
		public void Dispose()
		{
			// The class has no finalizer, so SuppressFinalize changes nothing.
			Finalize();
			global::System.GC.SuppressFinalize(this);
		}

		event IfcxTemplateEditorEvents_OnAddTemplateFieldEventHandler IfcxTemplateEditorEvents_Event.OnAddTemplateField { add { add_OnAddTemplateField(value); } remove { remove_OnAddTemplateField(value); } }

		// Finalize has no body, so the call in Dispose compiles to nothing.
		partial void Finalize();
	}
}
