/*
 * Turns subscriptions to managed events into registrations on the native hook event source, with
 * one registration per handler. Each add accessor, under a lock on the provider, opens the
 * connection point through Init on first use. It then creates a fresh sink helper holding only the
 * new handler, calls Advise with it, and keeps the helper in a list shared by all events. Each
 * remove accessor searches that shared list for the first helper whose field for the same event
 * equals the handler, calls Unadvise with its cookie and drops it. When the last helper of any
 * kind is gone, the connection point is released and the list set to null, so the next add starts
 * over with Init.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Decal.Interop.Core
{
	internal sealed partial class IACHooksEvents_EventProvider : IACHooksEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor from the native object. Init asks it for the connection
		/// point each time the connection is needed again after a release.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per live subscription across every event on this provider. It is
		/// null before the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection is open; the add accessors test it to decide whether Init must
		/// run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the hook event interface and starts an empty helper
		/// list. Nothing from an earlier list is carried over, and the list is only dropped once it
		/// has become empty.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The identifier is built from a fixed 16-byte table that must match the event
			// interface the native object exposes.
			Guid guid = new Guid(new byte[] { 229, 47, 40, 235, 112, 113, 55, 74, 162, 110, 146, 175, 54, 56, 93, 44 });
			// FindConnectionPoint raises an exception if no connection point matches this
			// identifier. The caller's finally block still releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// ObjectDestroyed handlers are stored in the helper's ObjectDestroyed field, and remove
		/// looks only at that field.
		/// </summary>
		public event IACHooksEvents_ObjectDestroyedEventHandler ObjectDestroyed
		{
			add
			{
				// Locking on the provider makes every add and remove of every event here take
				// turns, so no two of them change the list and the connection point at the same
				// moment.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					// Advise hands the helper to the native side and returns the cookie. It runs
					// before the delegate is stored, so a callback arriving in between finds a
					// null field and is skipped. If Advise throws, the helper never reaches the
					// list.
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_ObjectDestroyedDelegate = value;
					// Adding the same handler twice makes two helpers and two registrations. The
					// handler is then called twice per event and needs two removes.
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				// checked makes the index arithmetic throw on overflow instead of wrapping. With
				// an empty but non-null list, last is -1 and the loop exits at once.
				checked
				{
					try
					{
						// A null list means nothing is registered. Removing a handler that was
						// never added, or removing after the last handler is gone, does nothing.
						if (m_aEventSinkHelpers != null)
						{
							int count = m_aEventSinkHelpers.Count;
							int last = count - 1;
							int index = 0;
							// Linear scan from the front. The loop ends at the first match or when
							// the index passes last, so each call removes at most one helper.
							while (true)
							{
								if (index <= last)
								{
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									// Helpers created for other events have a null field here and
									// are skipped. Delegate.Equals matches handlers with the same
									// target and method, not only the same delegate instance.
									if (iACHooksEvents_SinkHelper.m_ObjectDestroyedDelegate == null || !iACHooksEvents_SinkHelper.m_ObjectDestroyedDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									// Unadvise uses the cookie saved at add time, so only this
									// registration is cancelled.
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
									// count was taken before RemoveAt, so count <= 1 means the
									// list is now empty. Example: with one ObjectDestroyed and one
									// ChatTextIntercept handler, count is 2 and removing either
									// keeps the connection open. Removing the remaining one sees
									// count 1 and releases it.
									if (count <= 1)
									{
										// Releasing the runtime wrapper drops the reference to the
										// native connection point. Nulling both fields lets the
										// next add run Init again.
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
		/// Same add and remove pattern, keyed on the chat text field. The handler's eat flag
		/// reaches the native side through the helper, not through this accessor.
		/// </summary>
		public event IACHooksEvents_ChatTextInterceptEventHandler ChatTextIntercept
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					// Only the chat text field is set, so this helper ignores every other hook
					// callback.
					iACHooksEvents_SinkHelper.m_ChatTextInterceptDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									// An ObjectDestroyed helper sitting earlier in the shared list
									// is passed over here because its chat text field is null.
									if (iACHooksEvents_SinkHelper.m_ChatTextInterceptDelegate == null || !iACHooksEvents_SinkHelper.m_ChatTextInterceptDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Same pattern, keyed on the helper's chat parser field.
		/// </summary>
		public event IACHooksEvents_ChatParserInterceptEventHandler ChatParserIntercept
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_ChatParserInterceptDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				// Example: the list holds A for ObjectSelected and then B for ChatParserIntercept.
				// Removing B's handler skips index 0, matches at index 1 and unadvises B; since
				// count was 2, the connection stays open for A.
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_ChatParserInterceptDelegate == null || !iACHooksEvents_SinkHelper.m_ChatParserInterceptDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the status text field; this event shares the lock, the helper list and the
		/// connection point with every other event of this provider.
		/// </summary>
		public event IACHooksEvents_StatusTextInterceptEventHandler StatusTextIntercept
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_StatusTextInterceptDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									// A handler removed twice is found only while a helper for it
									// remains; the second call finds no match and changes nothing.
									if (iACHooksEvents_SinkHelper.m_StatusTextInterceptDelegate == null || !iACHooksEvents_SinkHelper.m_StatusTextInterceptDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the helper's ObjectSelected field.
		/// </summary>
		public event IACHooksEvents_ObjectSelectedEventHandler ObjectSelected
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_ObjectSelectedDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									// The cast holds because only helpers of this sink type are
									// ever added to the list.
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_ObjectSelectedDelegate == null || !iACHooksEvents_SinkHelper.m_ObjectSelectedDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the MessageProcessed field; the two integers pass to the handler through the
		/// helper without change.
		/// </summary>
		public event IACHooksEvents_MessageProcessedEventHandler MessageProcessed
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_MessageProcessedDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_MessageProcessedDelegate == null || !iACHooksEvents_SinkHelper.m_MessageProcessedDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the AC3DRegionChanged field; the four bounds pass to the handler through the
		/// helper.
		/// </summary>
		public event IACHooksEvents_AC3DRegionChangedEventHandler AC3DRegionChanged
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_AC3DRegionChangedDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_AC3DRegionChangedDelegate == null || !iACHooksEvents_SinkHelper.m_AC3DRegionChangedDelegate.Equals(value))
									{
										index++;
										continue;
									}
									// The helper leaves the list before Unadvise runs. If Unadvise
									// throws, the entry is already gone, and the finally block
									// still frees the lock.
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the ContainerOpened field.
		/// </summary>
		public event IACHooksEvents_ContainerOpenedEventHandler ContainerOpened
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_ContainerOpenedDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_ContainerOpenedDelegate == null || !iACHooksEvents_SinkHelper.m_ContainerOpenedDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the ChatClickIntercept field; its eat flag also returns through the helper.
		/// </summary>
		public event IACHooksEvents_ChatClickInterceptEventHandler ChatClickIntercept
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_ChatClickInterceptDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_ChatClickInterceptDelegate == null || !iACHooksEvents_SinkHelper.m_ChatClickInterceptDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Keyed on the RenderPreUI field, whose handler takes no arguments.
		/// </summary>
		public event IACHooksEvents_RenderPreUIEventHandler RenderPreUI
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
					IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = new IACHooksEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(iACHooksEvents_SinkHelper, out pdwCookie);
					iACHooksEvents_SinkHelper.m_dwCookie = pdwCookie;
					iACHooksEvents_SinkHelper.m_RenderPreUIDelegate = value;
					m_aEventSinkHelpers.Add(iACHooksEvents_SinkHelper);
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
									IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
									if (iACHooksEvents_SinkHelper.m_RenderPreUIDelegate == null || !iACHooksEvents_SinkHelper.m_RenderPreUIDelegate.Equals(value))
									{
										index++;
										continue;
									}
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
									// The last removal of any event, this one included, releases
									// the single shared connection point.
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
		/// The passed object must implement IConnectionPointContainer, or the cast throws. No
		/// connection opens until the first handler is added.
		/// </summary>
		public IACHooksEvents_EventProvider(object RCWFromComObject)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWFromComObject;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IACHooksEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IACHooksEvents_SinkHelper iACHooksEvents_SinkHelper = (IACHooksEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(iACHooksEvents_SinkHelper.m_dwCookie);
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
		/// Runs the class's finalization cleanup directly and then tells the garbage collector not
		/// to run it again for this instance.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
