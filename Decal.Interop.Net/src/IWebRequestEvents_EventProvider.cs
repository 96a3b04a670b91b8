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
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(new byte[]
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
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_ConnectionPointContainer)).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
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

                IWebRequestEvents_SinkHelper tmpSinkHelper = new IWebRequestEvents_SinkHelper();
                int tmpCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint)).Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_BeginDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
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
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            IWebRequestEvents_SinkHelper tmpSinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSinkHelper.m_BeginDelegate != null) 
                                        && (tmpSinkHelper.m_BeginDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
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

                IWebRequestEvents_SinkHelper tmpSinkHelper = new IWebRequestEvents_SinkHelper();
                int tmpCookie = 0;
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint)).Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_EndDelegate = value;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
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
                    int tmpCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            IWebRequestEvents_SinkHelper tmpSinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSinkHelper.m_EndDelegate != null) 
                                        && (tmpSinkHelper.m_EndDelegate.Equals(value) == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < tmpCount));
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
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        IWebRequestEvents_SinkHelper tmpSinkHelper = ((IWebRequestEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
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
