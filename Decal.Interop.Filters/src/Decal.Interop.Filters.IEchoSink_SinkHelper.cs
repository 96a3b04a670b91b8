/*
 * Forwards EchoMessage calls from a COM connection point to .NET handlers. On the first handler
 * added, IEchoSink_EventProvider finds the connection point on the wrapped container. Each handler
 * then gets its own IEchoSink_SinkHelper, which is advised, given its cookie and delegate, and
 * listed. COM calls EchoMessage on a helper, which invokes its one delegate. Removing a handler
 * unadvises its helper, and removing the last one releases the connection point until the next
 * add. Add, remove and the finalizer all lock on the provider instance.
 */
using System;
using Decal.Interop.Net;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace Decal.Interop.Filters
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEchoSink_SinkHelper : IEchoSink
    {
        public IEchoSink_EchoMessageEventHandler m_EchoMessageDelegate = null;
        /// <summary>
        /// Cookie returned by Advise; remove_EchoMessage and the finalizer pass it to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;

        internal IEchoSink_SinkHelper()
        {
        }

        //
        // Wrapper methods for calling the methods specified on the interface or dispinterface.
        //

        public void EchoMessage([In, MarshalAs(UnmanagedType.Interface)]IMessage pMessage)
        {
            // A helper whose delegate is still null, as between Advise and the assignment in
            // add_EchoMessage, drops the message.
            if (m_EchoMessageDelegate != null)
            {
                m_EchoMessageDelegate(pMessage);
                return;
            }

        }  // EchoMessage.
    }
}  // IEchoSink_SinkHelper Class


namespace Decal.Interop.Filters
{

    internal sealed class IEchoSink_EventProvider : IEchoSink_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last remove; Init and that remove set and
        /// clear it together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pTempConnectionPoint = null;
            Guid IID_IEchoSink = new Guid(new byte[] { 0x19, 0x3f, 0x6b, 0x23, 0x40, 0x8f, 0x2b, 0x49, 0xa4, 0x62, 0x0e, 0xb4, 0x44, 0x7a, 0x62, 0x96 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IEchoSink, out pTempConnectionPoint);
            m_ConnectionPoint = pTempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }



        //
        // Support for IEchoSink.
        //

        public void add_EchoMessage(IEchoSink_EchoMessageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point marks both the first add and an add after every handler
                // was removed.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IEchoSink_SinkHelper pSink = new IEchoSink_SinkHelper();
                int nCookie = 0;
                // If Advise throws, the helper is never listed, and finally still releases the
                // lock.
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_EchoMessageDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_EchoMessage(IEchoSink_EchoMessageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IEchoSink_SinkHelper pSink = (IEchoSink_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_EchoMessageDelegate != null)
                        {
                            if (pSink.m_EchoMessageDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                // nCount was read before RemoveAt, so 1 means the list is now
                                // empty. With one handler, its helper is removed and unadvised and
                                // both fields are reset, so the next add runs Init again.
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first match goes, so a handler added twice needs two
                                // removes.
                                break;
                            }
                        }
                    }
                }

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_EchoMessage.

        event IEchoSink_EchoMessageEventHandler IEchoSink_Event.EchoMessage { add { add_EchoMessage(value); } remove { remove_EchoMessage(value); } }


        public IEchoSink_EventProvider(Object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }


        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IEchoSink_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // m_aEventSinkHelpers is non-null whenever m_ConnectionPoint is, so it needs
                    // no separate check.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IEchoSink_SinkHelper pSink = (IEchoSink_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Finalize is looked up on object but invoked virtually, so the finalizer above runs
            // now; SuppressFinalize stops the collector from running it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}  // IEchoSink_EventProvider Class

namespace Decal.Interop.Filters
{
    /// <summary>
    /// Members carry explicit int values, so the number, not the declaration order, is what gets
    /// passed; keep existing values unchanged.
    /// </summary>
    public enum BoolValueKey : int
    {
        keyLockable = 201326592,
        keyInscribable = 201326593,
        keyOpen = 2,
        keyLocked = 3,
        keyHookVisibility = 24,
        keyUnlimitedUses = 63,
        keyCanBeSold = 69,
        keyRetained = 91,
        keyIvoryable = 99,
        keyDyeable = 100,
        keyAwayFromKeyboard = 110,
    }
}
