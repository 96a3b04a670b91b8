/*
 * Bridges COM connection-point events to .NET events for two event interfaces. Each provider wraps
 * a connection-point container and finds its connection point only on the first handler added.
 * Every added handler gets its own sink helper, advised separately and kept with its cookie in a
 * shared list that removal searches. When the last helper is removed, the connection point is
 * released and both fields return to null, so a later add starts over; Dispose or the finalizer
 * unadvises whatever remains.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Decal.Interop.Filters;

namespace Decal.Interop.Filters
{
	internal sealed partial class IPrefilterEvents_EventProvider : IPrefilterEvents_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per added handler, in add order; it is null until the first add
		/// and again after the last removal.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs under the caller's lock, only when m_ConnectionPoint is null. A failing lookup
		/// surfaces as an exception before the field is set, so the next add tries again.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid IID_IPrefilterEvents = new Guid(new byte[] { 141, 116, 124, 166, 39, 36, 19, 74, 161, 20, 122, 204, 29, 76, 148, 51 });
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_IPrefilterEvents, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IPrefilterEvents_EventEventHandler Event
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
					// A fresh helper per handler means each subscription has its own cookie and
					// can be unadvised alone.
					IPrefilterEvents_SinkHelper eventSinkHelper = new IPrefilterEvents_SinkHelper();
					int cookie = -1;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie = cookie;
					eventSinkHelper.m_EventDelegate = value;
					// The helper is listed only after Advise succeeds, so a throwing Advise leaves
					// no entry behind.
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// Null here means nothing was ever added or the last handler was already
					// removed, so removal does nothing.
					if (this.m_aEventSinkHelpers != null)
					{
						int cnt = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < cnt)
						{
							do
							{
								IPrefilterEvents_SinkHelper eventSinkHelper = (IPrefilterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Only the first matching helper is removed, so a handler added
								// twice needs two removals. A helper added with a null handler is
								// never matched.
								if (eventSinkHelper.m_EventDelegate != null && eventSinkHelper.m_EventDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
									// cnt is the count before RemoveAt. For example, with 3
									// helpers it is 3, so 2 stay advised and the connection point
									// is kept; only when cnt was 1 is the list now empty and the
									// point released.
									if (cnt > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
							}
							while (i < cnt);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public IPrefilterEvents_EventProvider(object pContainer)
		{
			// The cast queries the COM object for the container interface and throws if it is not
			// supported.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IPrefilterEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				// Null when no handler is attached, in which case there is nothing to unadvise or
				// release.
				if (m_ConnectionPoint != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						IPrefilterEvents_SinkHelper eventSinkHelper = (IPrefilterEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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

		public void Dispose()
		{
			// Invoking Object.Finalize through reflection dispatches virtually to the finalizer
			// above, so Dispose reuses its cleanup. SuppressFinalize then stops the GC from
			// running it a second time.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	internal sealed partial class IEchoSink2_EventProvider : IEchoSink2_Event, IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Shared by both events: helpers for EchoServer and EchoClient sit in the same list and
		/// use the same connection point.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid IID_IEchoSink2 = new Guid(new byte[] { 133, 204, 155, 108, 208, 186, 6, 71, 156, 197, 212, 145, 228, 63, 129, 196 });
			m_ConnectionPointContainer.FindConnectionPoint(ref IID_IEchoSink2, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event IEchoSink2_EchoServerEventHandler EchoServer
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
					IEchoSink2_SinkHelper eventSinkHelper = new IEchoSink2_SinkHelper();
					int cookie = -1;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie = cookie;
					// Only the EchoServer delegate is set, so this helper forwards just that event
					// and is found only by the EchoServer remove.
					eventSinkHelper.m_EchoServerDelegate = value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int cnt = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < cnt)
						{
							do
							{
								IEchoSink2_SinkHelper eventSinkHelper = (IEchoSink2_SinkHelper)this.m_aEventSinkHelpers[i];
								// Matches only helpers whose EchoServer delegate equals the
								// handler, so helpers added for EchoClient are skipped.
								if (eventSinkHelper.m_EchoServerDelegate != null && eventSinkHelper.m_EchoServerDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
									// Because the list is shared, the connection point stays open
									// while handlers for either event remain. Removing the last
									// one of any kind releases it.
									if (cnt > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
							}
							while (i < cnt);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event IEchoSink2_EchoClientEventHandler EchoClient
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
					IEchoSink2_SinkHelper eventSinkHelper = new IEchoSink2_SinkHelper();
					int cookie = -1;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie = cookie;
					// As with EchoServer, this helper carries only the EchoClient delegate.
					eventSinkHelper.m_EchoClientDelegate = value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int cnt = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < cnt)
						{
							do
							{
								IEchoSink2_SinkHelper eventSinkHelper = (IEchoSink2_SinkHelper)this.m_aEventSinkHelpers[i];
								// Skips helpers that carry an EchoServer delegate, since their
								// EchoClient field is null.
								if (eventSinkHelper.m_EchoClientDelegate != null && eventSinkHelper.m_EchoClientDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
									if (cnt > 1)
									{
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								i++;
							}
							while (i < cnt);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public IEchoSink2_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IEchoSink2_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Covers helpers from both events, since they share this list.
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						IEchoSink2_SinkHelper eventSinkHelper = (IEchoSink2_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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

		public void Dispose()
		{
			// Same pattern as the other provider: the finalizer's cleanup runs once now, and the
			// GC does not run it again.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
