using System.Reflection;
using System.Threading;

namespace Decal.Interop.Net
{
    internal sealed partial class IWebRequestEvents_EventProvider : IWebRequestEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid iid = new System.Guid(new byte[]
            {
                    220, 
                    56, 
                    250, 
                    238, 
                    178, 
                    21, 
                    50, 
                    66, 
                    181, 
                    190, 
                    90, 
                    158, 
                    203, 
                    142, 
                    26, 
                    88
            }
            );
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_Begin(IWebRequestEvents_BeginEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IWebRequestEvents_SinkHelper sinkHelper = new IWebRequestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeginDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Begin(IWebRequestEvents_BeginEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IWebRequestEvents_SinkHelper sinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_BeginDelegate != null) 
                                        && (sinkHelper.m_BeginDelegate.Equals(value))))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_End(IWebRequestEvents_EndEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }

                IWebRequestEvents_SinkHelper sinkHelper = new IWebRequestEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EndDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_End(IWebRequestEvents_EndEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IWebRequestEvents_SinkHelper sinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_EndDelegate != null) 
                                        && (sinkHelper.m_EndDelegate.Equals(value))))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public IWebRequestEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        /// <summary>
        /// The events of IWebRequestEvents_Event, each handed to its add_/remove_ method above.
        /// </summary>
        event IWebRequestEvents_BeginEventHandler IWebRequestEvents_Event.Begin
        {
            add { add_Begin(value); }
            remove { remove_Begin(value); }
        }

        event IWebRequestEvents_EndEventHandler IWebRequestEvents_Event.End
        {
            add { add_End(value); }
            remove { remove_End(value); }
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IWebRequestEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IWebRequestEvents_SinkHelper sinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
