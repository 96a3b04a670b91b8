/*
 * Maps managed subscriptions to the framework's initialize-complete and terminate-complete events
 * onto registrations on the native connection point. Each handler gets one sink helper and one
 * Advise call. Both events share a single lock, helper list and connection point, which Init opens
 * lazily on the first add. Removal cancels the first helper whose field for that event equals the
 * handler. The connection point is released once the list empties, so a later add reopens it.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Decal.Interop.Core
{
	internal sealed partial class IDecalEvents_EventProvider : IDecalEvents_Event, IDisposable
	{
		/// <summary>
		/// Kept so the connection can be reopened after it has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Fixed identifier of the framework event interface; its bytes differ from the table
			// used for the hook events.
			Guid guid = new Guid(new byte[] { 38, 245, 98, 163, 3, 130, 119, 74, 158, 55, 54, 17, 48, 146, 77, 40 });
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event IDecalEvents_InitializeCompleteEventHandler InitializeComplete
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IDecalEvents_SinkHelper iDecalEvents_SinkHelper = new IDecalEvents_SinkHelper();
					int pdwCookie = 0;
					// The cookie from Advise is stored on the helper so that remove can pass it to
					// Unadvise.
					m_ConnectionPoint.Advise(iDecalEvents_SinkHelper, out pdwCookie);
					iDecalEvents_SinkHelper.m_dwCookie = pdwCookie;
					iDecalEvents_SinkHelper.m_InitializeCompleteDelegate = value;
					m_aEventSinkHelpers.Add(iDecalEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				checked
				{
					try
					{
						if (m_aEventSinkHelpers != null)
						{
							int count = m_aEventSinkHelpers.Count;
							int last = count - 1;
							int index = 0;
							while (true)
							{
								if (index <= last)
								{
									IDecalEvents_SinkHelper iDecalEvents_SinkHelper = (IDecalEvents_SinkHelper)m_aEventSinkHelpers[index];
									// A TerminateComplete helper has a null InitializeComplete
									// field and is passed over here.
									if (iDecalEvents_SinkHelper.m_InitializeCompleteDelegate == null || !iDecalEvents_SinkHelper.m_InitializeCompleteDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iDecalEvents_SinkHelper.m_dwCookie);
									// count is the size before RemoveAt, so 1 means this was the
									// last handler of either event.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
								}
								break;
							}
						}
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		public event IDecalEvents_TerminateCompleteEventHandler TerminateComplete
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IDecalEvents_SinkHelper iDecalEvents_SinkHelper = new IDecalEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iDecalEvents_SinkHelper, out pdwCookie);
					iDecalEvents_SinkHelper.m_dwCookie = pdwCookie;
					iDecalEvents_SinkHelper.m_TerminateCompleteDelegate = value;
					m_aEventSinkHelpers.Add(iDecalEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				checked
				{
					try
					{
						if (m_aEventSinkHelpers != null)
						{
							int count = m_aEventSinkHelpers.Count;
							int last = count - 1;
							int index = 0;
							while (true)
							{
								if (index <= last)
								{
									IDecalEvents_SinkHelper iDecalEvents_SinkHelper = (IDecalEvents_SinkHelper)m_aEventSinkHelpers[index];
									// Example: with one handler on each event, removing the
									// TerminateComplete one skips the InitializeComplete helper.
									// It then finds its own, and since count was 2 the connection
									// stays open.
									if (iDecalEvents_SinkHelper.m_TerminateCompleteDelegate == null || !iDecalEvents_SinkHelper.m_TerminateCompleteDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iDecalEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
								}
								break;
							}
						}
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
			}
		}

		/// <summary>
		/// The cast fails at once if the object cannot supply connection points.
		/// </summary>
		public IDecalEvents_EventProvider(object RCWFromComObject)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWFromComObject;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IDecalEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IDecalEvents_SinkHelper iDecalEvents_SinkHelper = (IDecalEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(iDecalEvents_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same cleanup as the finalizer, then finalization is suppressed for this instance.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
