using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Decal.Interop.Controls;

namespace Decal.Interop.Controls
{
	internal sealed class IEditEvents_EventProvider : IEditEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public IEditEvents_EventProvider(object RCWObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
		}

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[]
			{
				77,
				56,
				62,
				74,
				165,
				57,
				194,
				75,
				165,
				72,
				102,
				99,
				76,
				143,
				172,
				206
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event IEditEvents_DestroyEventHandler Destroy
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
					IEditEvents_SinkHelper iEditEvents_SinkHelper = new IEditEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iEditEvents_SinkHelper, out dwCookie);
					iEditEvents_SinkHelper.m_dwCookie = dwCookie;
					iEditEvents_SinkHelper.m_DestroyDelegate = value;
					this.m_aEventSinkHelpers.Add(iEditEvents_SinkHelper);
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
							IEditEvents_SinkHelper iEditEvents_SinkHelper = (IEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iEditEvents_SinkHelper.m_DestroyDelegate != null)
							{
								if (iEditEvents_SinkHelper.m_DestroyDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iEditEvents_SinkHelper.m_dwCookie);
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

		public event IEditEvents_BeginEventHandler Begin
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
					IEditEvents_SinkHelper iEditEvents_SinkHelper = new IEditEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iEditEvents_SinkHelper, out dwCookie);
					iEditEvents_SinkHelper.m_dwCookie = dwCookie;
					iEditEvents_SinkHelper.m_BeginDelegate = value;
					this.m_aEventSinkHelpers.Add(iEditEvents_SinkHelper);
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
							IEditEvents_SinkHelper iEditEvents_SinkHelper = (IEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iEditEvents_SinkHelper.m_BeginDelegate != null)
							{
								if (iEditEvents_SinkHelper.m_BeginDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iEditEvents_SinkHelper.m_dwCookie);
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

		public event IEditEvents_ChangeEventHandler Change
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
					IEditEvents_SinkHelper iEditEvents_SinkHelper = new IEditEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iEditEvents_SinkHelper, out dwCookie);
					iEditEvents_SinkHelper.m_dwCookie = dwCookie;
					iEditEvents_SinkHelper.m_ChangeDelegate = value;
					this.m_aEventSinkHelpers.Add(iEditEvents_SinkHelper);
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
							IEditEvents_SinkHelper iEditEvents_SinkHelper = (IEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iEditEvents_SinkHelper.m_ChangeDelegate != null)
							{
								if (iEditEvents_SinkHelper.m_ChangeDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iEditEvents_SinkHelper.m_dwCookie);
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

		public event IEditEvents_EndEventHandler End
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
					IEditEvents_SinkHelper iEditEvents_SinkHelper = new IEditEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iEditEvents_SinkHelper, out dwCookie);
					iEditEvents_SinkHelper.m_dwCookie = dwCookie;
					iEditEvents_SinkHelper.m_EndDelegate = value;
					this.m_aEventSinkHelpers.Add(iEditEvents_SinkHelper);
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
							IEditEvents_SinkHelper iEditEvents_SinkHelper = (IEditEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iEditEvents_SinkHelper.m_EndDelegate != null)
							{
								if (iEditEvents_SinkHelper.m_EndDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iEditEvents_SinkHelper.m_dwCookie);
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
		~IEditEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						IEditEvents_SinkHelper helper = (IEditEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
