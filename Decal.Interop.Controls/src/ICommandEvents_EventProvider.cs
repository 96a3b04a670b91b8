using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Decal.Interop.Controls;

namespace Decal.Interop.Controls
{
	internal sealed class ICommandEvents_EventProvider : ICommandEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public ICommandEvents_EventProvider(object RCWObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
		}

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[]
			{
				161,
				211,
				41,
				240,
				175,
				41,
				239,
				69,
				146,
				126,
				114,
				159,
				237,
				216,
				116,
				3
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event ICommandEvents_DestroyEventHandler Destroy
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICommandEvents_SinkHelper iCommandEvents_SinkHelper = new ICommandEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCommandEvents_SinkHelper, out dwCookie);
					iCommandEvents_SinkHelper.m_dwCookie = dwCookie;
					iCommandEvents_SinkHelper.m_DestroyDelegate = value;
					this.m_aEventSinkHelpers.Add(iCommandEvents_SinkHelper);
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
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICommandEvents_SinkHelper iCommandEvents_SinkHelper = (ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCommandEvents_SinkHelper.m_DestroyDelegate != null)
							{
								if (iCommandEvents_SinkHelper.m_DestroyDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iCommandEvents_SinkHelper.m_dwCookie);
									if (count == 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event ICommandEvents_HitEventHandler Hit
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICommandEvents_SinkHelper iCommandEvents_SinkHelper = new ICommandEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCommandEvents_SinkHelper, out dwCookie);
					iCommandEvents_SinkHelper.m_dwCookie = dwCookie;
					iCommandEvents_SinkHelper.m_HitDelegate = value;
					this.m_aEventSinkHelpers.Add(iCommandEvents_SinkHelper);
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
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICommandEvents_SinkHelper iCommandEvents_SinkHelper = (ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCommandEvents_SinkHelper.m_HitDelegate != null)
							{
								if (iCommandEvents_SinkHelper.m_HitDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iCommandEvents_SinkHelper.m_dwCookie);
									if (count == 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event ICommandEvents_UnhitEventHandler Unhit
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICommandEvents_SinkHelper iCommandEvents_SinkHelper = new ICommandEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCommandEvents_SinkHelper, out dwCookie);
					iCommandEvents_SinkHelper.m_dwCookie = dwCookie;
					iCommandEvents_SinkHelper.m_UnhitDelegate = value;
					this.m_aEventSinkHelpers.Add(iCommandEvents_SinkHelper);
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
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICommandEvents_SinkHelper iCommandEvents_SinkHelper = (ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCommandEvents_SinkHelper.m_UnhitDelegate != null)
							{
								if (iCommandEvents_SinkHelper.m_UnhitDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iCommandEvents_SinkHelper.m_dwCookie);
									if (count == 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event ICommandEvents_AcceptedEventHandler Accepted
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICommandEvents_SinkHelper iCommandEvents_SinkHelper = new ICommandEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCommandEvents_SinkHelper, out dwCookie);
					iCommandEvents_SinkHelper.m_dwCookie = dwCookie;
					iCommandEvents_SinkHelper.m_AcceptedDelegate = value;
					this.m_aEventSinkHelpers.Add(iCommandEvents_SinkHelper);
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
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICommandEvents_SinkHelper iCommandEvents_SinkHelper = (ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCommandEvents_SinkHelper.m_AcceptedDelegate != null)
							{
								if (iCommandEvents_SinkHelper.m_AcceptedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iCommandEvents_SinkHelper.m_dwCookie);
									if (count == 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		public event ICommandEvents_CanceledEventHandler Canceled
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					ICommandEvents_SinkHelper iCommandEvents_SinkHelper = new ICommandEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iCommandEvents_SinkHelper, out dwCookie);
					iCommandEvents_SinkHelper.m_dwCookie = dwCookie;
					iCommandEvents_SinkHelper.m_CanceledDelegate = value;
					this.m_aEventSinkHelpers.Add(iCommandEvents_SinkHelper);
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
						int count = this.m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							ICommandEvents_SinkHelper iCommandEvents_SinkHelper = (ICommandEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iCommandEvents_SinkHelper.m_CanceledDelegate != null)
							{
								if (iCommandEvents_SinkHelper.m_CanceledDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iCommandEvents_SinkHelper.m_dwCookie);
									if (count == 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~ICommandEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						ICommandEvents_SinkHelper helper = (ICommandEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
