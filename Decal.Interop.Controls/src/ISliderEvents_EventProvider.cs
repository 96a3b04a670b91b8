using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Decal.Interop.Controls;

namespace Decal.Interop.Controls
{
	internal sealed class ISliderEvents_EventProvider : ISliderEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		public ISliderEvents_EventProvider(object RCWObject)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
		}

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid(new byte[]
			{
				77,
				180,
				129,
				248,
				250,
				103,
				112,
				71,
				177,
				10,
				5,
				218,
				20,
				64,
				158,
				143
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event ISliderEvents_DestroyEventHandler Destroy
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
					ISliderEvents_SinkHelper iSliderEvents_SinkHelper = new ISliderEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iSliderEvents_SinkHelper, out dwCookie);
					iSliderEvents_SinkHelper.m_dwCookie = dwCookie;
					iSliderEvents_SinkHelper.m_DestroyDelegate = value;
					this.m_aEventSinkHelpers.Add(iSliderEvents_SinkHelper);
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
							ISliderEvents_SinkHelper iSliderEvents_SinkHelper = (ISliderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iSliderEvents_SinkHelper.m_DestroyDelegate != null)
							{
								if (iSliderEvents_SinkHelper.m_DestroyDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iSliderEvents_SinkHelper.m_dwCookie);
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

		public event ISliderEvents_ChangeEventHandler Change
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
					ISliderEvents_SinkHelper iSliderEvents_SinkHelper = new ISliderEvents_SinkHelper();
					int dwCookie = 0;
					this.m_ConnectionPoint.Advise(iSliderEvents_SinkHelper, out dwCookie);
					iSliderEvents_SinkHelper.m_dwCookie = dwCookie;
					iSliderEvents_SinkHelper.m_ChangeDelegate = value;
					this.m_aEventSinkHelpers.Add(iSliderEvents_SinkHelper);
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
							ISliderEvents_SinkHelper iSliderEvents_SinkHelper = (ISliderEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if (iSliderEvents_SinkHelper.m_ChangeDelegate != null)
							{
								if (iSliderEvents_SinkHelper.m_ChangeDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(iSliderEvents_SinkHelper.m_dwCookie);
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
		~ISliderEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						ISliderEvents_SinkHelper helper = (ISliderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
