/*
 * Lets .NET code subscribe ordinary delegates to events raised by a COM object through that
 * object's connection point. Each add accessor, for any of the events, creates a new sink helper,
 * advises it on one shared connection point, and stores it with the returned cookie in one shared
 * list. Each remove accessor finds the helper holding an equal delegate, unadvises its cookie and,
 * when that helper was the last one stored, releases the connection point. Init looks up the
 * connection point lazily on the first add, and again after a final remove has reset it. All
 * accessors and the finalizer lock on the provider instance, and Dispose runs the finalizer's
 * cleanup early.
 */
namespace Decal.Interop.Filters
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Implements the event interface plus IDisposable. ClassInterfaceType.None stops the runtime
    /// from exposing a class interface to COM, and FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed class ICharacterStatsEvents_EventProvider : ICharacterStatsEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never reassigned. Init asks it for the connection point
        /// whenever m_ConnectionPoint is null, so it has to stay usable for the provider's whole
        /// lifetime.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list shared by every event, holding the advised sink helpers of all kinds. It is
        /// null until the first Init, and a final remove sets it back to null together with
        /// m_ConnectionPoint. The finalizer relies on this pairing: a non-null connection point
        /// means a list exists.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The single connection point that every sink is advised on. Null means either no lookup
        /// has happened yet or the last sink was removed, and every add accessor tests it to decide
        /// whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts a new, empty helper
        /// list. Only the add accessors call it, under the lock, and only when m_ConnectionPoint is
        /// null. Calling it while helpers are stored would replace the list and lose their cookies.
        /// </summary>
        private void Init()
        {
            // Receives the connection point from the container.
            IConnectionPoint ppcp = null;
            // Interface ID of the outgoing event interface, built from a fixed 16-byte array in
            // Guid's byte order. It is held in a local because FindConnectionPoint takes the ID by
            // ref.
            Guid riid = new Guid(new byte[] { 0x87, 0xf1, 0x60, 0x0b, 0xcd, 0x13, 0x35, 0x4e, 0xb8, 0xa2, 0xfe, 0x12, 0x8f, 0x5, 0xca, 0x6b });
            // If the container cannot supply this connection point, the call throws and neither
            // field below is assigned. The add accessor that triggered Init then fails with
            // nothing stored, and the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            this.m_ConnectionPoint = ppcp;
            // A fresh list on every Init, so helpers from before a reset are never mixed with new
            // ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Custom accessors take the place of a plain delegate field. Each handler becomes its own
        /// advised COM sink rather than an entry in a multicast delegate, so each handler is
        /// registered with the COM object separately.
        /// </summary>
        public event ICharacterStatsEvents_LoginEventHandler Login
        {
            // Adds a handler: initialises lazily, advises a new sink and records it. Adding the
            // same handler twice advises two sinks, and both stay advised until remove has been
            // called twice.
            add
            {
                // Locks the provider itself. Every accessor of every event and the finalizer take
                // this same lock, so adds, removes and cleanup on one instance run one at a time.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null before the first add, or after the last remove released the connection
                    // point. In both cases Init must run before Advise can be called.
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    // A new helper for each subscription. Only its Login delegate is assigned
                    // here, and only the Login remove accessor compares that field.
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    // Advise overwrites this value. The zero is never stored as a cookie, because
                    // a failing Advise skips the assignments below.
                    int pdwCookie = 0;
                    // Advise registers the helper with the COM object and returns the cookie that
                    // identifies this registration. If it throws, the helper is never added to the
                    // list, and the finally block still releases the lock.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    // The cookie is all Unadvise needs later, so it is kept on the helper that
                    // owns the registration.
                    helper.m_dwCookie = pdwCookie;
                    // The delegate is stored as given, including null. A null value still leaves
                    // an advised sink in the list, and no remove can match it because the match
                    // test requires a non-null field.
                    helper.m_LoginDelegate = value;
                    // Added only after Advise succeeded, so every entry in the list carries a
                    // cookie the connection point issued.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    // Released in finally, so an exception from Init or Advise does not leave the
                    // provider locked.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes a handler. It finds the first helper whose Login delegate equals value and
            // unadvises it. If that helper was the only one stored for any event, it also releases
            // the connection point. When nothing matches, nothing changes.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null before any add, or after the last helper was removed. Removing then
                    // does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is taken once, before the loop. That works only because the
                        // loop breaks right after its single RemoveAt, so the shortened list is
                        // never indexed again.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // Guards the do-while, which would otherwise read index 0 of an empty
                        // list. The list can be empty yet non-null when Advise threw right after
                        // Init created it.
                        if (0 < count)
                        {
                            do
                            {
                                // Every entry is a sink helper, so the cast holds. Helpers of all
                                // events are scanned here, not only Login ones.
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Delegate equality compares target and method, so a new delegate
                                // for the same method on the same instance matches the one that
                                // was added. Helpers with no Login delegate are skipped by the
                                // null test.
                                if ((helper.m_LoginDelegate != null) && helper.m_LoginDelegate.Equals(value))
                                {
                                    // The entry leaves the list first, then its registration is
                                    // cancelled with the cookie stored at add time.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // count is the size before removal. With count 3, removing one
                                    // leaves 2 helpers and the connection point is kept. With
                                    // count 1 the list is now empty, so execution falls through to
                                    // the release.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Drops the runtime's reference to the connection point now
                                    // instead of waiting for garbage collection.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Both fields return to null together, so the next add of any
                                    // event runs Init again and gets a fresh connection point and
                                    // list.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                // Reached only when this helper did not match. The loop ends after
                                // the last of the count entries.
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as Login, keyed on the helper's Spellbook_Add delegate field.
        /// Its helpers share the list and the connection point with every other event.
        /// </summary>
        public event ICharacterStatsEvents_Spellbook_AddEventHandler Spellbook_Add
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Because the connection point is shared, an existing Login subscriber makes
                    // this test false and Init is skipped. Only the first subscription of any
                    // event, or the first after a reset, triggers the lookup.
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only the Spellbook_Add field is set, so a handler added here can be removed
                    // only through Spellbook_Add's remove accessor.
                    helper.m_Spellbook_AddDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A helper that holds an equal Login handler does not match here,
                                // because only the Spellbook_Add field is compared.
                                if ((helper.m_Spellbook_AddDelegate != null) && helper.m_Spellbook_AddDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: one Login helper and one Spellbook_Add helper give
                                    // count 2. Removing the Spellbook_Add one breaks here, and the
                                    // Login sink keeps the connection point alive.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Spellbook_Delete subscriptions follow the same pattern, keyed on the helper's
        /// Spellbook_Delete delegate field.
        /// </summary>
        public event ICharacterStatsEvents_Spellbook_DeleteEventHandler Spellbook_Delete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Each subscription gets its own Advise on the same connection point, so N
                    // handlers across all events hold N separate cookies.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by Spellbook_Delete
                    // removal.
                    helper.m_Spellbook_DeleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // If the same handler was added twice, the scan stops at the
                                // earlier entry. The later one stays advised until a second
                                // remove.
                                if ((helper.m_Spellbook_DeleteDelegate != null) && helper.m_Spellbook_DeleteDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Reached only when this was the last helper of any event, so
                                    // no other sink still depends on this connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// LoginComplete uses the same shared list and connection point, keyed on the helper's
        /// LoginComplete delegate field.
        /// </summary>
        public event ICharacterStatsEvents_LoginCompleteEventHandler LoginComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Example: add a LoginComplete handler, remove it, then add it again. The
                    // removal reset both fields, so Init runs a second time and a new connection
                    // point is looked up.
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so only LoginComplete's remove accessor compares it.
                    helper.m_LoginCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A removal with a delegate that was never added scans all count
                                // entries, matches none and leaves everything unchanged.
                                if ((helper.m_LoginCompleteDelegate != null) && helper.m_LoginCompleteDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Both references are dropped after the release, so no later
                                    // call goes through the released connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ActionComplete subscriptions follow the same pattern, keyed on the helper's
        /// ActionComplete delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ActionCompleteEventHandler ActionComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    // A separate helper per handler is what lets one handler be unadvised without
                    // disturbing the others.
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ActionComplete
                    // removal.
                    helper.m_ActionCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Equality is tested only against the ActionComplete field, so
                                // helpers of other events never match here even if they hold an
                                // equal delegate.
                                if ((helper.m_ActionCompleteDelegate != null) && helper.m_ActionCompleteDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Runs only when count was 1 before the removal, that is when
                                    // the list just became empty.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// StatusMessage subscriptions follow the same pattern, keyed on the helper's StatusMessage
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_StatusMessageEventHandler StatusMessage
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    // The cookie returned here is the key the remove accessor and the finalizer
                    // later pass to Unadvise.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by StatusMessage
                    // removal.
                    helper.m_StatusMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The non-null check comes first, so a helper from another event
                                // with no StatusMessage delegate is skipped without calling
                                // Equals.
                                if ((helper.m_StatusMessageDelegate != null) && helper.m_StatusMessageDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing the list together with the connection point keeps
                                    // the rule that both are null or both are set.
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Death subscriptions follow the same pattern, keyed on the helper's Death delegate field.
        /// </summary>
        public event ICharacterStatsEvents_DeathEventHandler Death
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by Death removal.
                    helper.m_DeathDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The first helper whose Death delegate equals value is the one
                                // removed, and later duplicates are left in place.
                                if ((helper.m_DeathDelegate != null) && helper.m_DeathDelegate.Equals(value))
                                {
                                    // Only one entry is removed per call, at the index where the
                                    // match was found.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        // With count above 1, other sinks remain advised, so the
                                        // connection point is kept.
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangePortalMode subscriptions follow the same pattern, keyed on the helper's
        /// ChangePortalMode delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangePortalModeEventHandler ChangePortalMode
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangePortalMode
                    // removal.
                    helper.m_ChangePortalModeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Matches by delegate equality, not by reference to the helper, so
                                // the caller never needs the helper or its cookie.
                                if ((helper.m_ChangePortalModeDelegate != null) && helper.m_ChangePortalModeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // The connection point is released only after its last sink
                                    // was unadvised just above.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeEnchantments subscriptions follow the same pattern, keyed on the helper's
        /// ChangeEnchantments delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeEnchantmentsEventHandler ChangeEnchantments
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeEnchantments
                    // removal.
                    helper.m_ChangeEnchantmentsDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A null value never matches, because Equals on a stored delegate
                                // returns false for null.
                                if ((helper.m_ChangeEnchantmentsDelegate != null) && helper.m_ChangeEnchantmentsDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // The next add of any event recreates the list through Init.
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangePlayer subscriptions follow the same pattern, keyed on the helper's ChangePlayer
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangePlayerEventHandler ChangePlayer
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangePlayer
                    // removal.
                    helper.m_ChangePlayerDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The scan visits entries in the order they were added, across all
                                // events.
                                if ((helper.m_ChangePlayerDelegate != null) && helper.m_ChangePlayerDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: with count 2 and the match at index 1, the list
                                    // keeps one helper and the connection point stays.
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeVital subscriptions follow the same pattern, keyed on the helper's ChangeVital
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeVitalEventHandler ChangeVital
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeVital
                    // removal.
                    helper.m_ChangeVitalDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only helpers carrying a ChangeVital delegate equal to value can
                                // match.
                                if ((helper.m_ChangeVitalDelegate != null) && helper.m_ChangeVitalDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Reached only with count 1, when this helper was the sole
                                    // sink left on the connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeXPS subscriptions follow the same pattern, keyed on the helper's ChangeXPS
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeXPSEventHandler ChangeXPS
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeXPS removal.
                    helper.m_ChangeXPSDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The match uses the ChangeXPS field alone, so the same delegate
                                // added to another event is left untouched.
                                if ((helper.m_ChangeXPSDelegate != null) && helper.m_ChangeXPSDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // The release happens inside the lock, so no add can use this
                                    // connection point after it was released.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeFellowship subscriptions follow the same pattern, keyed on the helper's
        /// ChangeFellowship delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeFellowshipEventHandler ChangeFellowship
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeFellowship
                    // removal.
                    helper.m_ChangeFellowshipDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The loop stops at the first match, so each call removes at most
                                // one subscription.
                                if ((helper.m_ChangeFellowshipDelegate != null) && helper.m_ChangeFellowshipDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // The connection point is dropped here only because the list
                                    // has just become empty.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Logoff subscriptions follow the same pattern, keyed on the helper's Logoff delegate
        /// field.
        /// </summary>
        public event ICharacterStatsEvents_LogoffEventHandler Logoff
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by Logoff removal.
                    helper.m_LogoffDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A helper for another event, or one whose Logoff delegate
                                // differs, is passed over and the index moves on.
                                if ((helper.m_LogoffDelegate != null) && helper.m_LogoffDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Releasing here means the finalizer later finds a null
                                    // connection point and does nothing.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// CastSpell subscriptions follow the same pattern, keyed on the helper's CastSpell
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_CastSpellEventHandler CastSpell
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by CastSpell removal.
                    helper.m_CastSpellDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Matching compares the stored CastSpell delegate with value, so a
                                // removal must pass an equal delegate.
                                if ((helper.m_CastSpellDelegate != null) && helper.m_CastSpellDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Reached only after the sole remaining helper was unadvised.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeShortcut subscriptions follow the same pattern, keyed on the helper's
        /// ChangeShortcut delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeShortcutEventHandler ChangeShortcut
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeShortcut
                    // removal.
                    helper.m_ChangeShortcutDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Helpers of other events are skipped, whether their
                                // ChangeShortcut field is null or holds a different delegate.
                                if ((helper.m_ChangeShortcutDelegate != null) && helper.m_ChangeShortcutDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With both fields null, a later remove returns at once and a
                                    // later add calls Init.
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeSpellbar subscriptions follow the same pattern, keyed on the helper's
        /// ChangeSpellbar delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeSpellbarEventHandler ChangeSpellbar
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeSpellbar
                    // removal.
                    helper.m_ChangeSpellbarDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only a non-null ChangeSpellbar field that equals value selects a
                                // helper for removal.
                                if ((helper.m_ChangeSpellbarDelegate != null) && helper.m_ChangeSpellbarDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Happens only when count was 1 before RemoveAt, leaving no
                                    // other sink on the connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeSettings subscriptions follow the same pattern, keyed on the helper's
        /// ChangeSettings delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeSettingsEventHandler ChangeSettings
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeSettings
                    // removal.
                    helper.m_ChangeSettingsDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The first matching helper is removed, and any duplicates added
                                // later remain advised.
                                if ((helper.m_ChangeSettingsDelegate != null) && helper.m_ChangeSettingsDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // The release is tied to the list becoming empty, not to the
                                    // last ChangeSettings handler going.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeSettingFlags subscriptions follow the same pattern, keyed on the helper's
        /// ChangeSettingFlags delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeSettingFlagsEventHandler ChangeSettingFlags
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeSettingFlags
                    // removal.
                    helper.m_ChangeSettingFlagsDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Example: with three entries where only index 2 holds an equal
                                // ChangeSettingFlags delegate, indexes 0 and 1 are skipped and
                                // index 2 is removed.
                                if ((helper.m_ChangeSettingFlagsDelegate != null) && helper.m_ChangeSettingFlagsDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // Reached only when the removed helper was the list's single
                                    // entry.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// ChangeOption subscriptions follow the same pattern, keyed on the helper's ChangeOption
        /// delegate field.
        /// </summary>
        public event ICharacterStatsEvents_ChangeOptionEventHandler ChangeOption
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (null == this.m_ConnectionPoint)
                    {
                        this.Init();
                    }
                    ICharacterStatsEvents_SinkHelper helper = new ICharacterStatsEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Only this field is set, so this helper is matched only by ChangeOption
                    // removal.
                    helper.m_ChangeOptionDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Comparison is against the ChangeOption field only, so delegates
                                // stored for other events never match.
                                if ((helper.m_ChangeOptionDelegate != null) && helper.m_ChangeOptionDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (1 < count)
                                    {
                                        break;
                                    }
                                    // After this release, the next add of any event looks up the
                                    // connection point again through Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container. No COM call happens until the first add, so a provider that
        /// never gets subscribers never looks up a connection point.
        /// </summary>
        public ICharacterStatsEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so an unsuitable container fails here rather than at the
            // first subscription.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~ICharacterStatsEvents_EventProvider()
        {
            // Takes the same lock as the accessors, so cleanup does not run in the middle of an
            // add or remove on this instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means Init never succeeded or the last remove already released everything,
                // so there is nothing to unadvise. A non-null connection point implies the list is
                // set too.
                if (this.m_ConnectionPoint != null)
                {
                    // Nothing is removed from the list here, so the precomputed count stays valid
                    // for the whole loop.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICharacterStatsEvents_SinkHelper helper = (ICharacterStatsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // An exception here skips the remaining Unadvise calls and the release,
                        // and the empty catch below then swallows it.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs only after every stored cookie has been unadvised. The fields are left
                    // as they are, not set to null.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a swallowed exception, so the lock taken above is always
                // released.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Invoking the non-public Finalize through reflection dispatches virtually, so the
        /// destructor above runs on the calling thread.
        /// </summary>
        public void Dispose()
        {
            // Runs the finalizer's cleanup now, then keeps it from running again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The fields are not cleared by the cleanup. Without this call, the garbage collector
            // would run the finalizer later and Unadvise the same cookies a second time.
            GC.SuppressFinalize(this);
        }
    }
}
