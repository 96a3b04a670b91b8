/*
 * Declares the managed bindings for a COM spell library: ISpells looks up spells by name and
 * components by ID or name and answers whether a spell ID is known, ISpell reads and writes two
 * indexed integer properties, and SpellsClass and SpellClass are the creatable COM classes behind
 * them. SpellsClass also raises Login, Spellbook_Add and Spellbook_Delete through the source
 * interface _ISpellsEvents. A .NET handler attached to one of those events goes through
 * _ISpellsEvents_Event to _ISpellsEvents_EventProvider. The provider finds the connection point on
 * first use, advises one new _ISpellsEvents_SinkHelper per handler, and guards its helper list
 * with a lock on itself. When COM fires an event it calls a helper, which passes the integer
 * argument to its stored delegate, and the enums give the numeric codes for components, component
 * types and spell types.
 */
namespace Decal.Interop.SpellFilter
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Receives the COM event calls; with ClassInterfaceType.None, COM sees it only through
    /// _ISpellsEvents. The provider advises each instance once for one subscription and sets just
    /// one of its three delegate fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISpellsEvents_SinkHelper : _ISpellsEvents
    {
        /// <summary>
        /// Public so _ISpellsEvents_EventProvider can set the delegate after Advise and compare it
        /// in remove_Login; null means this helper does not serve a Login subscription.
        /// </summary>
        public _ISpellsEvents_LoginEventHandler m_LoginDelegate;
        public _ISpellsEvents_Spellbook_AddEventHandler m_Spellbook_AddDelegate;
        public _ISpellsEvents_Spellbook_DeleteEventHandler m_Spellbook_DeleteDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; 0 until the provider stores
        /// it, and the value Unadvise needs to detach exactly this helper.
        /// </summary>
        public int m_dwCookie;

        public void Login(int CharacterID)
        {
            // Each helper is advised for the whole source interface, so a helper made for
            // Spellbook_Add or Spellbook_Delete still receives Login calls; its Login delegate is
            // null and the call is dropped.
            if (this.m_LoginDelegate != null)
            {
                this.m_LoginDelegate(CharacterID);
            }
        }

        public void Spellbook_Add(int SpellAdded)
        {
            // Same pattern: the spell ID from COM is passed on unchanged, or ignored when this
            // helper serves a different event.
            if (this.m_Spellbook_AddDelegate != null)
            {
                this.m_Spellbook_AddDelegate(SpellAdded);
            }
        }

        public void Spellbook_Delete(int SpellDeleted)
        {
            // Same pattern for deletions; a helper made for another event drops this call.
            if (this.m_Spellbook_DeleteDelegate != null)
            {
                this.m_Spellbook_DeleteDelegate(SpellDeleted);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers, one per add_ call on the
        /// provider. The assignments only restate the field defaults.
        /// </summary>
        internal _ISpellsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LoginDelegate = null;
            this.m_Spellbook_AddDelegate = null;
            this.m_Spellbook_DeleteDelegate = null;
        }
    }

    internal sealed partial class _ISpellsEvents_EventProvider : _ISpellsEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per active subscription, in subscription order; null before Init and again
        /// after the last subscription is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: add_ methods call Init when they see null, and remove_ methods
        /// set it back to null when the last helper goes.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The interface ID of _ISpellsEvents, the same value as the Guid attribute on that
            // interface, used to ask the container for its event connection point.
            Guid riid = new Guid(0x76a6e2fa, 0x30da, 0x4442, 0xa7, 0x5f, 0xd3, 1, 0x3b, 4, 0x4e, 0x63);
            // Under default COM interop a failing HRESULT here is thrown as an exception, so
            // m_ConnectionPoint stays null and the caller's finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A fresh list each time Init runs; Init runs only while m_ConnectionPoint is null,
            // and after a full removal the old list has already been set to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Login(_ISpellsEvents_LoginEventHandler handler)
        {
            // Locks the provider itself; the add_ and remove_ methods and the finalizer all take
            // this same lock, so the helper list and connection point change under one holder at a
            // time.
            Monitor.Enter(this);
            try
            {
                // Lazy connect: the first subscription, or the first one after all subscriptions
                // were removed, looks up the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Every subscription gets its own helper and its own Advise, even for a handler
                // already added: adding handler A twice gives two helpers, two cookies and two
                // calls to A per event.
                _ISpellsEvents_SinkHelper helper = new _ISpellsEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list and the lock is released
                // by the finally.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // helper.m_LoginDelegate is still null here, so Combine returns handler itself.
                // That is what lets remove_Login find it later with Equals.
                helper.m_LoginDelegate = (_ISpellsEvents_LoginEventHandler) Delegate.Combine(helper.m_LoginDelegate, handler);
                // Added only after Advise returned, so every listed helper holds a cookie that the
                // finalizer and remove_ methods can pass to Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Spellbook_Add(_ISpellsEvents_Spellbook_AddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Same steps as add_Login, with the handler stored in the Spellbook_Add field
                // instead.
                _ISpellsEvents_SinkHelper helper = new _ISpellsEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Spellbook_AddDelegate = (_ISpellsEvents_Spellbook_AddEventHandler) Delegate.Combine(helper.m_Spellbook_AddDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Spellbook_Delete(_ISpellsEvents_Spellbook_DeleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Same steps as add_Login, with the handler stored in the Spellbook_Delete field.
                _ISpellsEvents_SinkHelper helper = new _ISpellsEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_Spellbook_DeleteDelegate = (_ISpellsEvents_Spellbook_DeleteEventHandler) Delegate.Combine(helper.m_Spellbook_DeleteDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public _ISpellsEvents_EventProvider(object ConnectionPointContainer)
        {
            // Only stores the container; nothing connects until the first add_ call. The cast
            // throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) ConnectionPointContainer;
        }

        public void Dispose()
        {
            // Runs the finalizer body now: reflection finds Object.Finalize, and Invoke dispatches
            // virtually to this class's override, which unadvises the helpers and releases the
            // connection point.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running that same cleanup a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~_ISpellsEvents_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Null means no subscription was ever made or the last one was removed, which
                // already released the connection point, so there is nothing to undo.
                if (this.m_ConnectionPoint != null)
                {
                    // Walks every helper still in the list, whatever event it serves, and
                    // unadvises it by its own cookie.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ISpellsEvents_SinkHelper helper = (_ISpellsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the COM connection point once the
                    // cookies are unadvised.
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
        /// The events of _ISpellsEvents_Event, each handed to its add_/remove_ method.
        /// </summary>
        event _ISpellsEvents_LoginEventHandler _ISpellsEvents_Event.Login
        {
            add { this.add_Login(value); }
            remove { this.remove_Login(value); }
        }

        event _ISpellsEvents_Spellbook_AddEventHandler _ISpellsEvents_Event.Spellbook_Add
        {
            add { this.add_Spellbook_Add(value); }
            remove { this.remove_Spellbook_Add(value); }
        }

        event _ISpellsEvents_Spellbook_DeleteEventHandler _ISpellsEvents_Event.Spellbook_Delete
        {
            add { this.add_Spellbook_Delete(value); }
            remove { this.remove_Spellbook_Delete(value); }
        }

        /// <summary>
        /// Detaches the first helper whose Login delegate equals handler, undoing one subscription
        /// per call. Removing a handler that was never added, or calling this with no helpers, does
        /// nothing.
        /// </summary>
        public void remove_Login(_ISpellsEvents_LoginEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null before the first add_ and after the last removal, so a removal then does
                // nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt and never updated; the loop breaks right after
                    // its single removal, so the stale count is never used as an index.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ISpellsEvents_SinkHelper helper = (_ISpellsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method. Each helper holds
                            // exactly the one delegate passed to add_Login, so this matches that
                            // handler directly.
                            if ((helper.m_LoginDelegate != null) && helper.m_LoginDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before this removal, so count <= 1 means the
                                // list is now empty. Example: handler A added twice; the first
                                // remove_Login(A) sees count 2, unadvises one helper and keeps the
                                // connection; the second sees count 1, also releases the
                                // connection point and nulls both fields, so the next add_ runs
                                // Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added twice needs
                                // two removals.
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

        public void remove_Spellbook_Add(_ISpellsEvents_Spellbook_AddEventHandler handler)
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
                            _ISpellsEvents_SinkHelper helper = (_ISpellsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same search as remove_Login, matching on the Spellbook_Add delegate;
                            // the last removal also disconnects.
                            if ((helper.m_Spellbook_AddDelegate != null) && helper.m_Spellbook_AddDelegate.Equals(handler))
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

        public void remove_Spellbook_Delete(_ISpellsEvents_Spellbook_DeleteEventHandler handler)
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
                            _ISpellsEvents_SinkHelper helper = (_ISpellsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same search as remove_Login, matching on the Spellbook_Delete
                            // delegate.
                            if ((helper.m_Spellbook_DeleteDelegate != null) && helper.m_Spellbook_DeleteDelegate.Equals(handler))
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
    }

    /// <summary>
    /// What ISpells hands out for a spell component. The files hold no interface or class behind
    /// it and no caller uses a member of it, so it declares none.
    /// </summary>
    public interface Component
    {
    }

    /// <summary>
    /// Dual interface: its members can be reached through the vtable or by DispId through
    /// IDispatch.
    /// </summary>
    [ComImport, Guid("B445A795-77B4-4069-9129-BB2A97651CFA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpell
    {
        /// <summary>
        /// get_Misc and set_Misc share DispId 0x10 as the read and write halves of one indexed
        /// property with MiscNum as the index; the type library marks it hidden.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int get_Misc([In, MarshalAs(UnmanagedType.I4)] int MiscNum);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_Misc([In, MarshalAs(UnmanagedType.I4)] int MiscNum, [In, MarshalAs(UnmanagedType.I4)] int pVal);
        /// <summary>
        /// Misc2 is a second indexed property at DispId 0x21, with the same read and write pairing
        /// but not hidden.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_Misc2([In, MarshalAs(UnmanagedType.I4)] int MiscNum);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Misc2([In, MarshalAs(UnmanagedType.I4)] int MiscNum, [In, MarshalAs(UnmanagedType.I4)] int pVal);
    }

    /// <summary>
    /// For calls through the vtable the runtime uses the declaration order here, so reordering or
    /// inserting members changes which COM slot each one calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("BCB57D92-7FCD-477C-B078-C45D205435AC")]
    public interface ISpells
    {
        /// <summary>
        /// Returns the Spell coclass interface, so the result offers the ISpell members; the name
        /// crosses as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Spell get_SpellByName([In, MarshalAs(UnmanagedType.BStr)] string SpellName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_SpellKnown([In] int SpellID);
        /// <summary>
        /// Both component lookups return the memberless Component interface, so the caller gets
        /// back only the COM reference.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Component get_ComponentByID(int CompID);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Component get_ComponentByName([In, MarshalAs(UnmanagedType.BStr)] string CompName);
    }

    /// <summary>
    /// Coclass interface of SpellClass. It carries the GUID of ISpell.
    /// </summary>
    [ComImport, Guid("B445A795-77B4-4069-9129-BB2A97651CFA"), CoClass(typeof(SpellClass))]
    public interface Spell : ISpell
    {
    }

    /// <summary>
    /// Creatable class; because of the CoClass attribute on Spell, new Spell() builds this class,
    /// and ClassInterfaceType.None leaves it reachable only through ISpell.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3040368A-B77A-4FE1-B8CC-D77FA3F36A6D"), ClassInterface(ClassInterfaceType.None)]
    public class SpellClass : ISpell, Spell
    {
        /// <summary>
        /// extern members with no body; the runtime forwards each call to the matching ISpell
        /// member of the COM object.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int get_Misc([In, MarshalAs(UnmanagedType.I4)] int MiscNum);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Misc2([In, MarshalAs(UnmanagedType.I4)] int MiscNum);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_Misc([In, MarshalAs(UnmanagedType.I4)] int MiscNum, [In, MarshalAs(UnmanagedType.I4)] int pVal);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Misc2([In, MarshalAs(UnmanagedType.I4)] int MiscNum, [In, MarshalAs(UnmanagedType.I4)] int pVal);
    }

    /// <summary>
    /// Coclass interface of SpellsClass. It carries the GUID of ISpells and the events of
    /// _ISpellsEvents.
    /// </summary>
    [ComImport, Guid("BCB57D92-7FCD-477C-B078-C45D205435AC"), CoClass(typeof(SpellsClass))]
    public interface Spells : ISpells, _ISpellsEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names _ISpellsEvents as the event source, in its string form of names
    /// separated by nulls and ended by a double null. Because of the CoClass attribute on Spells,
    /// new Spells() creates this class.
    /// </summary>
    [ComImport, ComSourceInterfaces("Decal.Interop.SpellFilter._ISpellsEvents\0\0"), Guid("C2D43735-BE7E-4829-AF73-F2E7E820EB16"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SpellsClass : ISpells, Spells, _ISpellsEvents_Event
    {
        /// <summary>
        /// Forwarded like SpellClass members, here to the matching ISpells members of the COM
        /// object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Component get_ComponentByID(int CompID);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Component get_ComponentByName([In, MarshalAs(UnmanagedType.BStr)] string CompName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Spell get_SpellByName([MarshalAs(UnmanagedType.BStr), In] string SpellName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_SpellKnown([In] int SpellID);
        /// <summary>
        /// Adding a handler to these events goes through _ISpellsEvents_Event and its event
        /// provider, ending in the matching add_ method of _ISpellsEvents_EventProvider.
        /// </summary>
        public virtual extern event _ISpellsEvents_LoginEventHandler Login;
        public virtual extern event _ISpellsEvents_Spellbook_AddEventHandler Spellbook_Add;
        public virtual extern event _ISpellsEvents_Spellbook_DeleteEventHandler Spellbook_Delete;
    }

    /// <summary>
    /// Dispatch-only source interface: COM reaches the sink helper by DispId, so DispIds 1 to 3
    /// must match the COM side, while member order here has no effect.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("76A6E2FA-30DA-4442-A75F-D3013B044E63"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISpellsEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Login([In, MarshalAs(UnmanagedType.I4)] int CharacterID);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Spellbook_Add(int SpellAdded);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Spellbook_Delete(int SpellDeleted);
    }

    /// <summary>
    /// The .NET events of the source interface _ISpellsEvents, one per method. Subscribing runs
    /// through _ISpellsEvents_EventProvider, which advises a helper on the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISpellsEvents), typeof(_ISpellsEvents_EventProvider))]
    public interface _ISpellsEvents_Event
    {
        /// <summary>
        /// Each event's delegate takes the same single int as the matching _ISpellsEvents method,
        /// which lets the sink helper pass the argument on unchanged.
        /// </summary>
        event _ISpellsEvents_LoginEventHandler Login;
        event _ISpellsEvents_Spellbook_AddEventHandler Spellbook_Add;
        event _ISpellsEvents_Spellbook_DeleteEventHandler Spellbook_Delete;
    }

    /// <summary>
    /// ComVisible(false) keeps these .NET-only delegates out of what COM sees; [In] only mirrors
    /// the source method's signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISpellsEvents_LoginEventHandler([In] int CharacterID);

    [ComVisible(false)]
    public delegate void _ISpellsEvents_Spellbook_AddEventHandler(int SpellAdded);

    [ComVisible(false)]
    public delegate void _ISpellsEvents_Spellbook_DeleteEventHandler(int SpellDeleted);

    /// <summary>
    /// Numeric component codes. 1 to 74 form one series, and 113 to 186 repeat it in the same order
    /// with a Pea suffix at an offset of 112: eHyssop 7 and eHyssopPea 119, eGreyTaper 74 and
    /// eGreyTaperPea 186. No member has 0 or any value from 75 to 109, so default(eComponent) and
    /// casts of those ints give unnamed values.
    /// </summary>
    public enum eComponent
    {
        eLeadScarab = 1,
        eIronScarab = 2,
        eCopperScarab = 3,
        eSilverScarab = 4,
        eGoldScarab = 5,
        ePyrealScarab = 6,
        eHyssop = 7,
        eMandrake = 8,
        eSaffron = 9,
        eDamiana = 10,
        eMugwort = 11,
        eBistort = 12,
        eWormwood = 13,
        eGinseng = 14,
        eHawthorn = 15,
        eAmaranth = 16,
        eVervain = 17,
        eMyrrh = 18,
        eEyebright = 19,
        eFrankincense = 20,
        eDragonsblood = 21,
        eHenbane = 22,
        eComfrey = 23,
        eYarrow = 24,
        ePowderedAgate = 25,
        ePowderedAmber = 26,
        ePowderedAzurite = 27,
        ePowderedBloodstone = 28,
        ePowderedCarnelian = 29,
        ePowderedHematite = 30,
        ePowderedLapisLazuli = 31,
        ePowderedMalachite = 32,
        ePowderedMoonstone = 33,
        ePowderedOnyx = 34,
        ePowderedQuartz = 35,
        ePowderedTurquoise = 36,
        eBrimstone = 37,
        eCadmia = 38,
        eCinnabar = 39,
        eCobalt = 40,
        eColcothar = 41,
        eGypsum = 42,
        eQuicksilver = 43,
        eRealgar = 44,
        eStibnite = 45,
        eTurpeth = 46,
        eVerdigris = 47,
        eVitriol = 48,
        ePoplarTalisman = 49,
        eBlackthornTalisman = 50,
        eYewTalisman = 51,
        eHemlockTalisman = 52,
        eAlderTalisman = 53,
        eEbonyTalisman = 54,
        eBirchTalisman = 55,
        eOakTalisman = 56,
        eAshwoodTalisman = 57,
        eElderTalisman = 58,
        eHazelTalisman = 59,
        eRowanTalisman = 60,
        eWillowTalisman = 61,
        eCedarTalisman = 62,
        eRedTaper = 63,
        ePinkTaper = 64,
        eOrangeTaper = 65,
        eYellowTaper = 66,
        eGreenTaper = 67,
        eTurquoiseTaper = 68,
        eBlueTaper = 69,
        eIndigoTaper = 70,
        eVioletTaper = 71,
        eWhiteTaper = 72,
        eBrownTaper = 73,
        eGreyTaper = 74,
        /// <summary>
        /// 110 to 112, 187 and 188 stand outside the paired series and have no partner at an offset
        /// of 112.
        /// </summary>
        eDiamondScarab = 110,
        eChorizite = 111,
        ePlatinumScarab = 112,
        eLeadScarabPea = 113,
        eIronScarabPea = 114,
        eCopperScarabPea = 115,
        eSilverScarabPea = 116,
        eGoldScarabPea = 117,
        ePyrealScarabPea = 118,
        eHyssopPea = 119,
        eMandrakePea = 120,
        eSaffronPea = 121,
        eDamianaPea = 122,
        eMugwortPea = 123,
        eBistortPea = 124,
        eWormwoodPea = 125,
        eGinsengPea = 126,
        eHawthornPea = 127,
        eAmaranthPea = 128,
        eVervainPea = 129,
        eMyrrhPea = 130,
        eEyebrightPea = 131,
        eFrankincensePea = 132,
        eDragonsbloodPea = 133,
        eHenbanePea = 134,
        eComfreyPea = 135,
        eYarrowPea = 136,
        ePowderedAgatePea = 137,
        ePowderedAmberPea = 138,
        ePowderedAzuritePea = 139,
        ePowderedBloodstonePea = 140,
        ePowderedCarnelianPea = 141,
        ePowderedHematitePea = 142,
        ePowderedLapisLazuliPea = 143,
        ePowderedMalachitePea = 144,
        ePowderedMoonstonePea = 145,
        ePowderedOnyxPea = 146,
        ePowderedQuartzPea = 147,
        ePowderedTurquoisePea = 148,
        eBrimstonePea = 149,
        eCadmiaPea = 150,
        eCinnabarPea = 151,
        eCobaltPea = 152,
        eColcotharPea = 153,
        eGypsumPea = 154,
        eQuicksilverPea = 155,
        eRealgarPea = 156,
        eStibnitePea = 157,
        eTurpethPea = 158,
        eVerdigrisPea = 159,
        eVitriolPea = 160,
        ePoplarTalismanPea = 161,
        eBlackthornTalismanPea = 162,
        eYewTalismanPea = 163,
        eHemlockTalismanPea = 164,
        eAlderTalismanPea = 165,
        eEbonyTalismanPea = 166,
        eBirchTalismanPea = 167,
        eOakTalismanPea = 168,
        eAshwoodTalismanPea = 169,
        eElderTalismanPea = 170,
        eHazelTalismanPea = 171,
        eRowanTalismanPea = 172,
        eWillowTalismanPea = 173,
        eCedarTalismanPea = 174,
        eRedTaperPea = 175,
        ePinkTaperPea = 176,
        eOrangeTaperPea = 177,
        eYellowTaperPea = 178,
        eGreenTaperPea = 179,
        eTurquoiseTaperPea = 180,
        eBlueTaperPea = 181,
        eIndigoTaperPea = 182,
        eVioletTaperPea = 183,
        eWhiteTaperPea = 184,
        eBrownTaperPea = 185,
        eGreyTaperPea = 186,
        eMooJuice = 187,
        ePrismaticTaper = 188,
    }

    /// <summary>
    /// Declared out of numeric order; the values run 0 to 6 with none skipped, and eScarab is 0, so
    /// it is the default value of this enum.
    /// </summary>
    public enum eComponentType
    {
        eHerb = 1,
        ePea = 6,
        ePotion = 3,
        ePowder = 2,
        eScarab = 0,
        eTalisman = 4,
        eTaper = 5,
    }

    /// <summary>
    /// Values 1 to 14, listed by name rather than by number; no member is 0, so default(eSpellType)
    /// is not a named value.
    /// </summary>
    public enum eSpellType
    {
        eDispel = 9,
        eFellowDispell = 14,
        eFellowModifyAttribute = 12,
        eFellowModifyVital = 11,
        eFellowRecall = 13,
        eLifebolt = 10,
        eModifyAttribute = 1,
        eModifyVital = 3,
        eRecall = 6,
        eSpecialRecall = 8,
        eSummon = 7,
        eTie = 5,
        eTransferVital = 4,
        eWar = 2,
    }
}
