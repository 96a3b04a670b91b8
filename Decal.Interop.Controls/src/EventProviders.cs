/*
 * Adapts COM connection-point event sources, reached through a runtime-callable wrapper that
 * implements IConnectionPointContainer, to .NET events, with one provider class per event
 * interface. Subscribing first looks up the connection point by its interface GUID if none is
 * held. It then advises a fresh sink helper that carries only the new handler and appends that
 * helper, with its cookie, to a list. Unsubscribing unadvises the first helper whose delegate
 * equals the handler, and it releases the connection point once the list held only that helper.
 * Every add, remove and teardown path locks on the provider instance, and Dispose runs the same
 * teardown body as the finalizer.
 */
namespace Decal.Interop.Controls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class ICheckboxEvents_EventProvider : ICheckboxEvents_Event, IDisposable
    {
        /// <summary>
        /// One sink helper per subscription, in subscription order; it is null before the first add
        /// and again after the last remove, and it is non-null whenever m_ConnectionPoint is set.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Obtained by casting the wrapper object in the constructor and kept for the provider's
        /// lifetime, so Init can look up the connection point again after a full unsubscribe.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means nothing is advised; the add methods use that as the cue to call Init, and the
        /// remove methods reset it to null when the last helper goes.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Each call advises a separate sink, so subscribing N handlers produces N Advise calls and
        /// N cookies rather than one sink with a combined delegate.
        /// </summary>
        public void add_Change(ICheckboxEvents_ChangeEventHandler handler)
        {
            // Locking on the instance serializes this method with the other add and remove methods
            // and the finalizer body, so Init cannot run twice and the list is never changed
            // concurrently.
            Monitor.Enter(this);
            try
            {
                ICheckboxEvents_SinkHelper helper;
                int cookie;
                // Lazy setup: the first subscription, or the first after the list was emptied,
                // looks up the connection point again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICheckboxEvents_SinkHelper();
                // If Advise throws, the helper is never added to the list and the finally block
                // still releases the lock; the connection point stays held for the next attempt.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper's delegate starts null, so combining yields just this handler; the
                // remove methods rely on that when they compare a helper's delegate with the
                // handler by Equals.
                helper.m_ChangeDelegate = (ICheckboxEvents_ChangeEventHandler) Delegate.Combine(helper.m_ChangeDelegate, handler);
                // The list index has no meaning beyond order; removal searches by delegate
                // equality, not by position.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow as add_Change, but the handler goes into the helper's Destroy slot, which
        /// leaves its Change slot null so remove_Change never matches this helper.
        /// </summary>
        public void add_Destroy(ICheckboxEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                ICheckboxEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICheckboxEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DestroyDelegate = (ICheckboxEvents_DestroyEventHandler) Delegate.Combine(helper.m_DestroyDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit interface events route C# += and -= on the interface to the public add_/remove_
        /// methods, so both paths share the same locking and bookkeeping.
        /// </summary>
        event ICheckboxEvents_ChangeEventHandler ICheckboxEvents_Event.Change { add { this.add_Change(value); } remove { this.remove_Change(value); } }
        event ICheckboxEvents_DestroyEventHandler ICheckboxEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~ICheckboxEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Init sets the list right after the connection point, and the remove methods
                // clear both together, so the list can be read here without a null check.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Unadvises every outstanding cookie in subscription order before the
                    // connection point itself is released; an exception part way through skips the
                    // rest and the release.
                    for (int index = 0; index < count; index++)
                    {
                        ICheckboxEvents_SinkHelper helper = (ICheckboxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
            // Invoking Object.Finalize through reflection dispatches to this class's finalizer
            // override, so Dispose runs the same unadvise-and-release body without duplicating it.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Without this the garbage collector would run the finalizer a second time after
            // Dispose had already unadvised and released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from the add methods while the lock is held and only when m_ConnectionPoint
        /// is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The interface identifier of the outgoing event interface whose connection point is
            // requested from the container.
            Guid guid = new Guid(new byte[] { 0x8a, 0xb2, 0x6c, 0xd5, 0xad, 0x9b, 0xb1, 0x40, 0xa0, 0x11, 0x70, 0xf4, 0x66, 220, 0x8f, 5 });
            // The container is reached through the wrapper; a failing HRESULT surfaces as an
            // exception, which leaves both fields unchanged and propagates out of the add method
            // after the lock is released.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A fresh empty list pairs with the newly acquired connection point; any earlier list
            // was already set to null when the last helper was removed.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Removes at most one subscription: the first helper whose Change delegate equals the
        /// handler. A handler added twice needs two removes, and a handler that was never added, or
        /// a remove before any add, does nothing.
        /// </summary>
        public void remove_Change(ICheckboxEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null means no connection point is held, either before the first add or after the
                // last remove.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt; the loop breaks right after removing, so
                    // the shifted indices are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICheckboxEvents_SinkHelper helper = (ICheckboxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null check skips helpers created for the Destroy event, whose
                            // Change slot was never set; Equals matches a delegate with the same
                            // target and method.
                            if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                            {
                                // Example: handlers A and B added give [hA, hB] with cookies c1
                                // and c2; removing B matches index 1, calls Unadvise(c2), and
                                // since count was 2 the connection point stays held.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of one means the list held only this helper, so after
                                // removal nothing is advised: the connection point is released and
                                // both fields are nulled so the next add calls Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirror of remove_Change for the Destroy slot, with the same first-match, single-removal
        /// and release-on-last rules.
        /// </summary>
        public void remove_Destroy(ICheckboxEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICheckboxEvents_SinkHelper helper = (ICheckboxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && helper.m_DestroyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting the wrapper object queries it for IConnectionPointContainer; an object without
        /// that interface fails here, and the cast result is the only state set until the first
        /// add.
        /// </summary>
        public ICheckboxEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }

    internal sealed partial class IChoiceEvents_EventProvider : IChoiceEvents_Event, IDisposable
    {
        /// <summary>
        /// Helpers for all three choice events share one list and one connection point; each helper
        /// has exactly one delegate slot filled.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy Init, one-helper-per-handler Advise and list append as the checkbox provider,
        /// filling the helper's Change slot.
        /// </summary>
        public void add_Change(IChoiceEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IChoiceEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IChoiceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = (IChoiceEvents_ChangeEventHandler) Delegate.Combine(helper.m_ChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills the Destroy slot of a fresh helper; the other two slots stay null, so only
        /// remove_Destroy can match it.
        /// </summary>
        public void add_Destroy(IChoiceEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IChoiceEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IChoiceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DestroyDelegate = (IChoiceEvents_DestroyEventHandler) Delegate.Combine(helper.m_DestroyDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DropDown subscriptions take the same path; with mixed events, e.g. one Change and one
        /// DropDown handler, the list holds two helpers and two cookies on the same connection
        /// point.
        /// </summary>
        public void add_DropDown(IChoiceEvents_DropDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IChoiceEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IChoiceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DropDownDelegate = (IChoiceEvents_DropDownEventHandler) Delegate.Combine(helper.m_DropDownDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        event IChoiceEvents_ChangeEventHandler IChoiceEvents_Event.Change { add { this.add_Change(value); } remove { this.remove_Change(value); } }
        event IChoiceEvents_DestroyEventHandler IChoiceEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }
        /// <summary>
        /// Each of the three interface events forwards to its own add_/remove_ pair, so every
        /// subscription passes through the instance lock.
        /// </summary>
        event IChoiceEvents_DropDownEventHandler IChoiceEvents_Event.DropDown { add { this.add_DropDown(value); } remove { this.remove_DropDown(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IChoiceEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // The list is non-null whenever the connection point is, because Init and the
                // remove methods set and clear the two together.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Walks every remaining helper, whatever its event, so Change, Destroy and
                    // DropDown cookies are all unadvised before the release.
                    for (int index = 0; index < count; index++)
                    {
                        IChoiceEvents_SinkHelper helper = (IChoiceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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
            // Runs the finalizer body through reflection and then suppresses finalization, so the
            // teardown does not run twice.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts a new empty
        /// helper list; it is called only under the lock when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Identifier of the choice event interface passed to FindConnectionPoint.
            Guid guid = new Guid(new byte[] { 0xa3, 0x36, 0x3e, 0x76, 0x9c, 0x38, 0xeb, 0x42, 0xa5, 0xf3, 0xc2, 8, 0xd0, 40, 0xf9, 0xab });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The null check on the Change slot skips helpers made for Destroy or DropDown, since only
        /// their own slot is set.
        /// </summary>
        public void remove_Change(IChoiceEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IChoiceEvents_SinkHelper helper = (IChoiceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing on the last removal counts helpers of all three events
                                // together: with one Change and one DropDown helper, removing the
                                // Change handler leaves the connection point held for the DropDown
                                // sink.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and single removal as remove_Change, but keyed on the helper's Destroy slot.
        /// </summary>
        public void remove_Destroy(IChoiceEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IChoiceEvents_SinkHelper helper = (IChoiceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && helper.m_DestroyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and single removal, keyed on the DropDown slot; it is a no-op when the list
        /// is null or no helper matches.
        /// </summary>
        public void remove_DropDown(IChoiceEvents_DropDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IChoiceEvents_SinkHelper helper = (IChoiceEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DropDownDelegate != null) && helper.m_DropDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: after add_DropDown(D) alone, removing D sees count 1,
                                // so it unadvises, releases the connection point, and nulls both
                                // fields.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the wrapper's connection-point container; nothing is advised until the first add.
        /// </summary>
        public IChoiceEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }

    internal sealed partial class IControlEvents_EventProvider : IControlEvents_Event, IDisposable
    {
        /// <summary>
        /// With a single event, every helper in this list holds a Destroy delegate.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// First call runs Init; every call advises a new helper carrying only this handler and
        /// records its cookie.
        /// </summary>
        public void add_Destroy(IControlEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IControlEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IControlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DestroyDelegate = (IControlEvents_DestroyEventHandler) Delegate.Combine(helper.m_DestroyDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Routes += and -= on the interface event through the locked add and remove methods.
        /// </summary>
        event IControlEvents_DestroyEventHandler IControlEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IControlEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Skipped when no connection point is held, which covers a provider never
                // subscribed to and one whose last handler was removed.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IControlEvents_SinkHelper helper = (IControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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


        /// <summary>
        /// Reflection reaches the finalizer override, and SuppressFinalize keeps the collector from
        /// calling it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finds the connection point for the control event interface and pairs it with a new,
        /// empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Identifier of the outgoing control event interface requested from the container.
            Guid guid = new Guid(new byte[] { 0xc3, 0xcb, 0xeb, 0x2f, 140, 0x48, 0x4f, 0x44, 0xad, 8, 0x5d, 0x30, 0x97, 210, 0xd1, 0xed });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Takes out only the first helper whose Destroy delegate equals the handler; duplicates
        /// added earlier stay advised until removed one by one.
        /// </summary>
        public void remove_Destroy(IControlEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IControlEvents_SinkHelper helper = (IControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && helper.m_DestroyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The list held only this helper, so the connection point is
                                // released and both fields reset to null, which makes the next add
                                // run Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast to IConnectionPointContainer is the only work done until the first
        /// subscription.
        /// </summary>
        public IControlEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }

    internal sealed partial class IListEvents_EventProvider : IListEvents_Event, IDisposable
    {
        /// <summary>
        /// Shared by Change and Destroy subscriptions; each helper is tied to one cookie from
        /// Advise.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazily runs Init, then advises a new helper holding just this Change handler and appends
        /// it.
        /// </summary>
        public void add_Change(IListEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IListEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IListEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = (IListEvents_ChangeEventHandler) Delegate.Combine(helper.m_ChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow for Destroy; the helper's Change slot stays null, which keeps remove_Change
        /// from matching it.
        /// </summary>
        public void add_Destroy(IListEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                IListEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new IListEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DestroyDelegate = (IListEvents_DestroyEventHandler) Delegate.Combine(helper.m_DestroyDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Both interface events forward to the public add_/remove_ methods so they share the lock
        /// and bookkeeping.
        /// </summary>
        event IListEvents_ChangeEventHandler IListEvents_Event.Change { add { this.add_Change(value); } remove { this.remove_Change(value); } }
        event IListEvents_DestroyEventHandler IListEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IListEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Needs no null check on the list, since a held connection point implies Init
                // created it and no remove has cleared it.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IListEvents_SinkHelper helper = (IListEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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


        /// <summary>
        /// Invokes the finalizer body directly and then suppresses the collector's call to it, so
        /// teardown happens once.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under the caller's lock when no connection point is held; it leaves both fields
        /// unchanged if FindConnectionPoint throws.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Identifier of the list event interface whose connection point is requested.
            Guid guid = new Guid(new byte[] { 0x60, 0x66, 0x45, 0x88, 50, 0x81, 0x3b, 0x43, 0xa4, 0xcd, 0xe2, 0x52, 0xbd, 0xf1, 0x47, 0xc5 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Linear search for the first helper with a non-null Change delegate equal to the handler;
        /// at most one helper is removed per call.
        /// </summary>
        public void remove_Change(IListEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IListEvents_SinkHelper helper = (IListEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Destroy counterpart of remove_Change with the same rules: no-op on a null list or no
        /// match, release when the last helper goes.
        /// </summary>
        public void remove_Destroy(IListEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IListEvents_SinkHelper helper = (IListEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && helper.m_DestroyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The count was read before removal, so a value of one means the
                                // list is now empty and the connection point can be released.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps the container from the wrapper for later connection-point lookups.
        /// </summary>
        public IListEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }

    internal sealed partial class INotebookEvents_EventProvider : INotebookEvents_Event, IDisposable
    {
        /// <summary>
        /// The Change and Destroy helpers share this list; it is null whenever no connection point
        /// is held.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazy Init on the first subscription, then one Advise per handler with the cookie stored
        /// on its helper.
        /// </summary>
        public void add_Change(INotebookEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                INotebookEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new INotebookEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = (INotebookEvents_ChangeEventHandler) Delegate.Combine(helper.m_ChangeDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Fills only the Destroy slot of a new helper, so remove_Change never matches it.
        /// </summary>
        public void add_Destroy(INotebookEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                INotebookEvents_SinkHelper helper;
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new INotebookEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DestroyDelegate = (INotebookEvents_DestroyEventHandler) Delegate.Combine(helper.m_DestroyDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit interface events delegate to the locked public methods.
        /// </summary>
        event INotebookEvents_ChangeEventHandler INotebookEvents_Event.Change { add { this.add_Change(value); } remove { this.remove_Change(value); } }
        event INotebookEvents_DestroyEventHandler INotebookEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~INotebookEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Unadvises each remaining cookie and releases the connection point; an exception
                // part way through is swallowed and skips the rest.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        INotebookEvents_SinkHelper helper = (INotebookEvents_SinkHelper) this.m_aEventSinkHelpers[index];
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


        /// <summary>
        /// Dispose and finalization share one body: reflection runs the finalizer, then
        /// SuppressFinalize stops a second run.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Acquires the connection point for the notebook event interface and starts an empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Identifier of the notebook event interface passed to FindConnectionPoint.
            Guid guid = new Guid(new byte[] { 0x9a, 0xe9, 100, 0xc9, 0x1c, 0x7c, 0xe9, 70, 0xae, 0xa6, 9, 0xff, 0x5d, 0x1b, 0xfd, 0xd0 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Finds the first helper whose Change delegate equals the handler, removes and unadvises
        /// it, then stops.
        /// </summary>
        public void remove_Change(INotebookEvents_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            INotebookEvents_SinkHelper helper = (INotebookEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as remove_Change but keyed on the Destroy slot; a handler that was never added
        /// leaves everything unchanged.
        /// </summary>
        public void remove_Destroy(INotebookEvents_DestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            INotebookEvents_SinkHelper helper = (INotebookEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && helper.m_DestroyDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: one Change and one Destroy helper give count 2, so
                                // removing either keeps the connection point; removing the second
                                // then sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting the wrapper object here fails at once if the object exposes no connection-point
        /// container.
        /// </summary>
        public INotebookEvents_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }
}
