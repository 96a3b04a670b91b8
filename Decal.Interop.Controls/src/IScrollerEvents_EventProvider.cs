/*
 * Exposes the Destroy and Change events of a COM scroller source as .NET events by advising sink
 * helper objects on one connection point, found in the container passed to the constructor. Each
 * handler added gets its own sink helper and advise cookie, kept in a list. Removing the last
 * handler unadvises it, releases the connection point and clears the list, so a later add looks
 * the connection point up again. Both events share the connection point and the list, and adds,
 * removes and the finalizer run under a lock on the instance. The finalizer, or Dispose, unadvises
 * the remaining sinks and releases the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace Decal.Interop.Controls
{
	/// <summary>
	/// IScrollerEvents_EventProvider allows IScrollerEvents interface to be used as connection point.
	/// </summary>
	internal sealed partial class IScrollerEvents_EventProvider : IScrollerEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler, in add order; it is null until the first add
		/// and again after the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Initialize event provider.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iid = new Guid(0xDEE67370, 0x16C9, 0x4F81, 0x80, 0xCC, 0x1F, 0x1B, 0x61, 0x11, 0x22, 0x99);
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Notify whenever scroller control begin to be destroyed.
		/// </summary>
		public event IScrollerEvents_DestroyEventHandler Destroy
		{
			add
			{
				lock(this)
				{
					// The connection point is fetched lazily, on the first add and again after the
					// last remove has released it.
					if (m_ConnectionPoint == null)
						Init();
					IScrollerEvents_SinkHelper sinkHelper = new IScrollerEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DestroyDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null)
						return;
					int cnt = m_aEventSinkHelpers.Count, i = 0;
					for (; i < cnt; i++)
					{
						IScrollerEvents_SinkHelper sinkHelper = (IScrollerEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_DestroyDelegate != null && sinkHelper.m_DestroyDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// cnt is the count before removal, so 1 means the list is now empty;
							// with two handlers added, removing one leaves the connection point
							// advised.
							if (cnt == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Notify whenever scroller control is changed.
		/// </summary>
		public event IScrollerEvents_ChangeEventHandler Change
		{
			add
			{
				lock(this)
				{
					if (m_ConnectionPoint == null)
						Init();
					IScrollerEvents_SinkHelper sinkHelper = new IScrollerEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_ChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock(this)
				{
					if (m_aEventSinkHelpers == null)
						return;
					int cnt = m_aEventSinkHelpers.Count, i = 0;
					for (; i < cnt; i++)
					{
						IScrollerEvents_SinkHelper sinkHelper = (IScrollerEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the first helper whose Change delegate equals value is removed, so
						// a handler added twice needs two removes.
						if (sinkHelper.m_ChangeDelegate != null && sinkHelper.m_ChangeDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cnt == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Construct event provider.
		/// </summary>
		public IScrollerEvents_EventProvider(Object pIConnectPtCont)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pIConnectPtCont;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IScrollerEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IScrollerEvents_SinkHelper helper = (IScrollerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
			// MethodInfo.Invoke dispatches virtually, so this runs the finalizer body above;
			// suppressing finalization afterwards keeps it from running a second time.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
