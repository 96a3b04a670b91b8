/*
 * Connects .NET handlers for fourteen world events to one COM connection point. Each add_ method
 * looks the connection point up on first use, advises a new IWorldEvents_SinkHelper holding only
 * that handler, and stores it with its cookie in a list shared by all events. Each remove_ method
 * unadvises the first helper whose delegate for that event equals the handler. The connection
 * point is released only when the last helper in the list, of any event, is removed. Add, remove
 * and finalizer paths all lock on the provider instance, and Dispose runs the finalizer's cleanup
 * early.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace Decal.Interop.Filters
{
    /// <summary>
    /// One instance serves every event of IWorldEvents_Event, so handlers of different events share
    /// the same connection point, list and lock.
    /// </summary>
    internal sealed class IWorldEvents_EventProvider : IWorldEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never released here; Init asks it for the connection
        /// point each time the list goes from empty to non-empty.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds IWorldEvents_SinkHelper objects in add order, one per added handler, whatever its
        /// event. It is null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null exactly when no helper is advised; add_ methods test it to decide whether Init must
        /// run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pTempConnectionPoint = null;
            // Interface ID of the outgoing IWorldEvents interface, which FindConnectionPoint uses
            // to pick the connection point.
            Guid IID_IWorldEvents = new Guid(new byte[] { 0xf1, 0x99, 0x5f, 0x17, 0x37, 0xb9, 0xc5, 0x47, 0x84, 0x6e, 0xca, 0xcb, 0xb9, 0x86, 0xaf, 0xd9 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_IWorldEvents, out pTempConnectionPoint);
            m_ConnectionPoint = pTempConnectionPoint;
            // Each Init starts an empty list, so nothing from an earlier connection carries over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }



        //
        // Support for IWorldEvents.
        //

        public void add_CreateObject(IWorldEvents_CreateObjectEventHandler value)
        {
            // Locking on this serializes all add_ and remove_ methods and the finalizer, so the
            // list and connection point change under one lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs on the first add and again after the last remove has released the
                // connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                // Advise registers the helper with COM and returns the cookie needed to Unadvise
                // it later.
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                // Only the CreateObject delegate is set on this helper; its other delegate fields
                // stay unset, and remove_ methods for other events skip it.
                pSink.m_CreateObjectDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches the shared list for a helper whose CreateObject delegate equals the handler,
        /// then unadvises and drops that one helper.
        /// </summary>
        public void remove_CreateObject(IWorldEvents_CreateObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing is advised, so removing a handler that was never added, or
                // after the last remove, does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers added for other events have no CreateObject delegate and are
                        // passed over here.
                        if (pSink.m_CreateObjectDelegate != null)
                        {
                            if (pSink.m_CreateObjectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                // The count covers helpers of every event. With one CreateObject
                                // and one MoveObject handler, nCount is 2, so removing the
                                // CreateObject handler leaves the connection point open for the
                                // MoveObject one.
                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The loop stops after one match, so nCount is not reused after
                                // RemoveAt shifts the list.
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

        }  // remove_CreateObject.


        /// <summary>
        /// Same steps as add_CreateObject, with the handler stored in m_ReleaseObjectDelegate.
        /// </summary>
        public void add_ReleaseObject(IWorldEvents_ReleaseObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                // If Advise throws, the helper is not listed, but a connection point found by Init
                // just before stays held.
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_ReleaseObjectDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_ReleaseObjectDelegate.
        /// </summary>
        public void remove_ReleaseObject(IWorldEvents_ReleaseObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ReleaseObjectDelegate != null)
                        {
                            // Delegate.Equals is true for a delegate with the same target and
                            // method, so a handler built again from the same method and instance
                            // still matches.
                            if (pSink.m_ReleaseObjectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_ReleaseObject.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_ChangeObjectDelegate.
        /// </summary>
        public void add_ChangeObject(IWorldEvents_ChangeObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                // The delegate is set after Advise, so a ChangeObject event arriving in between
                // finds no delegate on this helper.
                pSink.m_ChangeObjectDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_ChangeObjectDelegate.
        /// </summary>
        public void remove_ChangeObject(IWorldEvents_ChangeObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once before the loop; safe because the loop breaks right after its only
                    // RemoveAt.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ChangeObjectDelegate != null)
                        {
                            if (pSink.m_ChangeObjectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                // Example: with ChangeObject as the only helper, nCount is 1, so
                                // after removal the connection point is released and both fields
                                // become null.
                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_ChangeObject.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_MoveObjectDelegate.
        /// </summary>
        public void add_MoveObject(IWorldEvents_MoveObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_MoveObjectDelegate = value;
                // Helpers are appended, so a search from index 0 finds the earliest-added match
                // first.
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_MoveObjectDelegate.
        /// </summary>
        public void remove_MoveObject(IWorldEvents_MoveObjectEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_MoveObjectDelegate != null)
                        {
                            if (pSink.m_MoveObjectDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws, the finalizer will not try to unadvise it again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                // Compares the count taken before removal, so 1 here means no
                                // helper of any event remains.
                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_MoveObject.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_ReleaseDoneDelegate.
        /// </summary>
        public void add_ReleaseDone(IWorldEvents_ReleaseDoneEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                // Each add gets its own helper and cookie, even when the same handler is added
                // more than once.
                pSink.m_ReleaseDoneDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_ReleaseDoneDelegate.
        /// </summary>
        public void remove_ReleaseDone(IWorldEvents_ReleaseDoneEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ReleaseDoneDelegate != null)
                        {
                            if (pSink.m_ReleaseDoneDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie stored when this helper was advised tells the
                                // connection point which advise to end.
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
                                {
                                    // ReleaseComObject drops this wrapper's reference to the
                                    // connection point once no sink remains.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list with the connection point keeps them null
                                    // together, which the remove_ null check and the finalizer
                                    // rely on.
                                    m_aEventSinkHelpers = null;
                                }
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

        }  // remove_ReleaseDone.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_EnterTradeDelegate.
        /// </summary>
        public void add_EnterTrade(IWorldEvents_EnterTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_EnterTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_EnterTradeDelegate.
        /// </summary>
        public void remove_EnterTrade(IWorldEvents_EnterTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_EnterTradeDelegate != null)
                        {
                            if (pSink.m_EnterTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // After this, every remove_ method finds a null list and
                                    // returns until an add runs Init again.
                                    m_aEventSinkHelpers = null;
                                }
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

        }  // remove_EnterTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_EndTradeDelegate.
        /// </summary>
        public void add_EndTrade(IWorldEvents_EndTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_EndTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_EndTradeDelegate; only the first helper whose EndTrade
        /// delegate matches is removed.
        /// </summary>
        public void remove_EndTrade(IWorldEvents_EndTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_EndTradeDelegate != null)
                        {
                            if (pSink.m_EndTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_EndTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_AddTradeItemDelegate.
        /// </summary>
        public void add_AddTradeItem(IWorldEvents_AddTradeItemEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_AddTradeItemDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_AddTradeItemDelegate.
        /// </summary>
        public void remove_AddTradeItem(IWorldEvents_AddTradeItemEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_AddTradeItemDelegate != null)
                        {
                            if (pSink.m_AddTradeItemDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_AddTradeItem.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_AcceptTradeDelegate.
        /// </summary>
        public void add_AcceptTrade(IWorldEvents_AcceptTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_AcceptTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_AcceptTradeDelegate.
        /// </summary>
        public void remove_AcceptTrade(IWorldEvents_AcceptTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_AcceptTradeDelegate != null)
                        {
                            if (pSink.m_AcceptTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_AcceptTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_DeclineTradeDelegate.
        /// </summary>
        public void add_DeclineTrade(IWorldEvents_DeclineTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_DeclineTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_DeclineTradeDelegate.
        /// </summary>
        public void remove_DeclineTrade(IWorldEvents_DeclineTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_DeclineTradeDelegate != null)
                        {
                            if (pSink.m_DeclineTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_DeclineTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_ResetTradeDelegate.
        /// </summary>
        public void add_ResetTrade(IWorldEvents_ResetTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_ResetTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_ResetTradeDelegate.
        /// </summary>
        public void remove_ResetTrade(IWorldEvents_ResetTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ResetTradeDelegate != null)
                        {
                            if (pSink.m_ResetTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_ResetTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_FailToAddTradeItemDelegate.
        /// </summary>
        public void add_FailToAddTradeItem(IWorldEvents_FailToAddTradeItemEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_FailToAddTradeItemDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_FailToAddTradeItemDelegate.
        /// </summary>
        public void remove_FailToAddTradeItem(IWorldEvents_FailToAddTradeItemEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_FailToAddTradeItemDelegate != null)
                        {
                            if (pSink.m_FailToAddTradeItemDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_FailToAddTradeItem.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_FailToCompleteTradeDelegate.
        /// </summary>
        public void add_FailToCompleteTrade(IWorldEvents_FailToCompleteTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_FailToCompleteTradeDelegate = value;
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_FailToCompleteTradeDelegate.
        /// </summary>
        public void remove_FailToCompleteTrade(IWorldEvents_FailToCompleteTradeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_FailToCompleteTradeDelegate != null)
                        {
                            if (pSink.m_FailToCompleteTradeDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }  // remove_FailToCompleteTrade.


        /// <summary>
        /// Same steps as add_CreateObject, storing the handler in m_ApproachVendorDelegate.
        /// </summary>
        public void add_ApproachVendor(IWorldEvents_ApproachVendorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink.
                IWorldEvents_SinkHelper pSink = new IWorldEvents_SinkHelper();
                int nCookie = 0;
                m_ConnectionPoint.Advise(pSink, out nCookie);
                pSink.m_dwCookie = nCookie;
                pSink.m_ApproachVendorDelegate = value;
                // Listing the helper last means a throw from Advise leaves the list unchanged.
                m_aEventSinkHelpers.Add(pSink);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_CreateObject for m_ApproachVendorDelegate.
        /// </summary>
        public void remove_ApproachVendor(IWorldEvents_ApproachVendorEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_ApproachVendorDelegate != null)
                        {
                            if (pSink.m_ApproachVendorDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                                if (nCount <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Ends the search once one ApproachVendor helper is gone; any
                                // duplicate stays advised until another remove.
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

        }  // remove_ApproachVendor.


        //
        // IWorldEvents_Event: each event runs the add_ and remove_ methods above.
        //

        event IWorldEvents_CreateObjectEventHandler IWorldEvents_Event.CreateObject { add { add_CreateObject(value); } remove { remove_CreateObject(value); } }
        event IWorldEvents_ReleaseObjectEventHandler IWorldEvents_Event.ReleaseObject { add { add_ReleaseObject(value); } remove { remove_ReleaseObject(value); } }
        event IWorldEvents_ChangeObjectEventHandler IWorldEvents_Event.ChangeObject { add { add_ChangeObject(value); } remove { remove_ChangeObject(value); } }
        event IWorldEvents_MoveObjectEventHandler IWorldEvents_Event.MoveObject { add { add_MoveObject(value); } remove { remove_MoveObject(value); } }
        event IWorldEvents_ReleaseDoneEventHandler IWorldEvents_Event.ReleaseDone { add { add_ReleaseDone(value); } remove { remove_ReleaseDone(value); } }
        event IWorldEvents_EnterTradeEventHandler IWorldEvents_Event.EnterTrade { add { add_EnterTrade(value); } remove { remove_EnterTrade(value); } }
        event IWorldEvents_EndTradeEventHandler IWorldEvents_Event.EndTrade { add { add_EndTrade(value); } remove { remove_EndTrade(value); } }
        event IWorldEvents_AddTradeItemEventHandler IWorldEvents_Event.AddTradeItem { add { add_AddTradeItem(value); } remove { remove_AddTradeItem(value); } }
        event IWorldEvents_AcceptTradeEventHandler IWorldEvents_Event.AcceptTrade { add { add_AcceptTrade(value); } remove { remove_AcceptTrade(value); } }
        event IWorldEvents_DeclineTradeEventHandler IWorldEvents_Event.DeclineTrade { add { add_DeclineTrade(value); } remove { remove_DeclineTrade(value); } }
        event IWorldEvents_ResetTradeEventHandler IWorldEvents_Event.ResetTrade { add { add_ResetTrade(value); } remove { remove_ResetTrade(value); } }
        event IWorldEvents_FailToAddTradeItemEventHandler IWorldEvents_Event.FailToAddTradeItem { add { add_FailToAddTradeItem(value); } remove { remove_FailToAddTradeItem(value); } }
        event IWorldEvents_FailToCompleteTradeEventHandler IWorldEvents_Event.FailToCompleteTrade { add { add_FailToCompleteTrade(value); } remove { remove_FailToCompleteTrade(value); } }
        event IWorldEvents_ApproachVendorEventHandler IWorldEvents_Event.ApproachVendor { add { add_ApproachVendor(value); } remove { remove_ApproachVendor(value); } }


        /// <summary>
        /// Takes the source COM object; nothing is looked up or advised until the first handler is
        /// added.
        /// </summary>
        public IWorldEvents_EventProvider(Object pUnk)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }


        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IWorldEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no helper is advised, so there is nothing to
                // unadvise or release.
                if (m_ConnectionPoint != null)
                {
                    // m_aEventSinkHelpers is non-null here because Init and the last remove set
                    // and clear it together with m_ConnectionPoint.
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        IWorldEvents_SinkHelper pSink = (IWorldEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Every helper still listed, whatever its event, is unadvised with its own
                        // cookie.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                    }
                    // The fields are not reset afterwards, so a second call would walk the same
                    // list again.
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

        /// <summary>
        /// Runs the finalizer's cleanup now, then keeps it from running again.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is found by reflection and invoked on this instance, which
            // dispatches to the finalizer above.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}  // IWorldEvents_EventProvider Class
