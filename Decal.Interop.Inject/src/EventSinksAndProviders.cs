/*
 * Connects COM connection-point events to .NET delegates for three event interfaces, and declares
 * one COM-imported image class. Each provider wraps an object that must implement
 * IConnectionPointContainer. The first handler added looks up the connection point, and each added
 * handler gets its own sink helper, which is advised on that point and keeps the returned cookie.
 * When the source fires, each helper forwards only the method whose delegate it holds. Removing
 * the last handler releases the connection point so the next add starts over, and the finalizer or
 * Dispose unadvises whatever remains.
 */
namespace Decal.Interop.Inject {
    /// <summary>
    /// Receives view event calls from the COM source and passes each one to its delegate field. The
    /// provider sets one delegate per helper, so the other three fields stay null and those calls
    /// do nothing. ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// COM sees only the implemented event interface. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IViewEvents_SinkHelper : Decal.Interop.Inject.IViewEvents {
        
        /// <summary>
        /// Set by add_OnActivate and compared with Equals by remove_OnActivate. It is null in
        /// helpers made for any other view event.
        /// </summary>
        public Decal.Interop.Inject.IViewEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        /// <summary>
        /// Set by add_OnDeactivate and read by OnDeactivate. It is null in helpers advised for
        /// activation, Size or Sizing.
        /// </summary>
        public Decal.Interop.Inject.IViewEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        /// <summary>
        /// The bool this delegate returns is what Size hands back to the COM caller.
        /// </summary>
        public Decal.Interop.Inject.IViewEvents_SizeEventHandler m_SizeDelegate;
        
        /// <summary>
        /// Receives the four int arguments of Sizing in the same order, without checks or changes.
        /// </summary>
        public Decal.Interop.Inject.IViewEvents_SizingEventHandler m_SizingDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this one helper. The provider passes it
        /// to Unadvise to break exactly this connection. It stays zero until the provider stores
        /// the real value after Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// A helper advised for another event can still receive this call, because all helpers
        /// share one connection point. It is forwarded only when the activation delegate is set.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }
        
        /// <summary>
        /// Does nothing unless this helper was made by add_OnDeactivate.
        /// </summary>
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// Returns false whenever the delegate is null, so a helper advised for activation,
        /// deactivation or Sizing answers false. When a handler is set, its result is passed
        /// through unchanged.
        /// </summary>
        public bool Size() {
            bool ret;
            ret = false;
            if ((this.m_SizeDelegate != null)) {
                ret = this.m_SizeDelegate();
            }
            return ret;
        }
        
        /// <summary>
        /// Forwards left, top, width and height exactly as received from the COM source.
        /// </summary>
        public void Sizing(int left, int top, int width, int height) {
            if ((this.m_SizingDelegate != null)) {
                this.m_SizingDelegate(left, top, width, height);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers. Right after construction the provider
        /// fills in the cookie and exactly one delegate. These assignments repeat the field
        /// defaults.
        /// </summary>
        internal IViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_SizeDelegate = null;
            this.m_SizingDelegate = null;
        }
    }
    
    internal sealed partial class IViewEvents_EventProvider : Decal.Interop.Inject.IViewEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The COM object the provider was built on, already cast. Init asks it for the connection
        /// point each time the provider goes from zero handlers to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per added handler, in the order they were added. It is null before the
        /// first add and again after the last removal. Removal takes the first match, so duplicate
        /// handlers are removed oldest first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null while no handler is attached, and the add methods treat null as the cue to call
        /// Init. It is set and cleared together with the helper list, so both are null or both are
        /// live.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the sixteen bytes
        /// below, then starts an empty helper list. It is called only from the add methods, with
        /// the lock held. If the container has no such point, the failed call throws before either
        /// field is assigned.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            System.Guid iid;
            pICP = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes.
            iid = new System.Guid(new byte[] {
                        213,
                        25,
                        123,
                        75,
                        162,
                        97,
                        176,
                        74,
                        139,
                        27,
                        56,
                        26,
                        48,
                        58,
                        147,
                        127});
            // Fills pICP with the container's connection point for that interface id.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pICP);
            this.m_ConnectionPoint = pICP;
            // A fresh list each time, so helpers from a connection point that was already released
            // never carry over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Runs under a lock on this provider, so it cannot interleave with Init, another add or a
        /// remove. Each call advises a new helper even if the same handler was added before. For
        /// example, adding one handler twice gives two helpers with two cookies, and both forward
        /// each activation they receive.
        /// </summary>
        public void add_OnActivate(Decal.Interop.Inject.IViewEvents_OnActivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IViewEvents_SinkHelper helper = default(Decal.Interop.Inject.IViewEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IViewEvents_SinkHelper();
                int dw = 0;
                // Connects the helper to the COM source and returns its cookie. If Advise throws,
                // the finally releases the lock and no helper is recorded.
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_OnActivateDelegate = handler;
                // Recording the helper lets remove_OnActivate find it later and lets the finalizer
                // unadvise it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose activation delegate equals the handler, drops it from the
        /// list, unadvises its cookie and stops, so later duplicates stay attached. Nothing changes
        /// for a handler that was never added, or when no handler is attached at all (list null).
        /// </summary>
        public void remove_OnActivate(Decal.Interop.Inject.IViewEvents_OnActivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // n is the count before removal. The loop breaks right after removing an item,
                    // so the shifted indexes are never read.
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IViewEvents_SinkHelper helper = ((Decal.Interop.Inject.IViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The null test skips helpers made for other events. Delegate Equals
                            // compares target and method, so a new delegate built from the same
                            // object and method matches the stored one.
                            if (((null != helper.m_OnActivateDelegate) 
                                        && helper.m_OnActivateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // n <= 1 means this helper was the only one, and the list is now
                                // empty. Example: with two handlers attached, removing one sees
                                // n=2 and keeps the connection. Removing the second sees n=1,
                                // which releases the point and resets both fields, so the next add
                                // runs Init again.
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnActivate but fills the deactivation delegate. Helpers for every view
        /// event share this one connection point and list.
        /// </summary>
        public void add_OnDeactivate(Decal.Interop.Inject.IViewEvents_OnDeactivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IViewEvents_SinkHelper helper = default(Decal.Interop.Inject.IViewEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IViewEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_OnDeactivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the deactivation delegate, so the same method added for activation stays
        /// attached there.
        /// </summary>
        public void remove_OnDeactivate(Decal.Interop.Inject.IViewEvents_OnDeactivateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IViewEvents_SinkHelper helper = ((Decal.Interop.Inject.IViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_OnDeactivateDelegate) 
                                        && helper.m_OnDeactivateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Release happens only when this helper was the last in the shared
                                // list, whatever event the other helpers serve.
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Gives each Size handler its own helper and cookie. The handler's bool result is what
        /// that helper returns to the COM source.
        /// </summary>
        public void add_Size(Decal.Interop.Inject.IViewEvents_SizeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IViewEvents_SinkHelper helper = default(Decal.Interop.Inject.IViewEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IViewEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_SizeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Size delegate equals the handler; helpers for other view
        /// events are passed over.
        /// </summary>
        public void remove_Size(Decal.Interop.Inject.IViewEvents_SizeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IViewEvents_SinkHelper helper = ((Decal.Interop.Inject.IViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_SizeDelegate) 
                                        && helper.m_SizeDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With n=1, this was the last handler of any view event, so the
                                // connection point is released and Init will run on the next add.
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each Sizing handler gets a separate helper and connection, even when the same delegate
        /// is already registered for another event.
        /// </summary>
        public void add_Sizing(Decal.Interop.Inject.IViewEvents_SizingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IViewEvents_SinkHelper helper = default(Decal.Interop.Inject.IViewEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IViewEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_SizingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as the other remove methods, keyed on the Sizing delegate. A handler not
        /// found leaves the list and connection untouched.
        /// </summary>
        public void remove_Sizing(Decal.Interop.Inject.IViewEvents_SizingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IViewEvents_SinkHelper helper = ((Decal.Interop.Inject.IViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_SizingDelegate) 
                                        && helper.m_SizingDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Explicit interface event: += and -= through the interface reach add_OnActivate and
        /// remove_OnActivate, which hold all the bookkeeping. The provider keeps no delegate field
        /// of its own.
        /// </summary>
        event Decal.Interop.Inject.IViewEvents_OnActivateEventHandler Decal.Interop.Inject.IViewEvents_Event.OnActivate { add { this.add_OnActivate(value); } remove { this.remove_OnActivate(value); } }
        
        /// <summary>
        /// Routes deactivation subscriptions to the same per-handler helper mechanism.
        /// </summary>
        event Decal.Interop.Inject.IViewEvents_OnDeactivateEventHandler Decal.Interop.Inject.IViewEvents_Event.OnDeactivate { add { this.add_OnDeactivate(value); } remove { this.remove_OnDeactivate(value); } }
        
        /// <summary>
        /// Routes Size subscriptions through add_Size and remove_Size.
        /// </summary>
        event Decal.Interop.Inject.IViewEvents_SizeEventHandler Decal.Interop.Inject.IViewEvents_Event.Size { add { this.add_Size(value); } remove { this.remove_Size(value); } }
        
        /// <summary>
        /// Routes Sizing subscriptions through add_Sizing and remove_Sizing.
        /// </summary>
        event Decal.Interop.Inject.IViewEvents_SizingEventHandler Decal.Interop.Inject.IViewEvents_Event.Sizing { add { this.add_Sizing(value); } remove { this.remove_Sizing(value); } }
        
        /// <summary>
        /// Unadvises every helper still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IViewEvents_EventProvider() {
            // Locks the same object as add and remove, so it waits for any of them that is still
            // running.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means no handler is attached, so there is nothing to
                // unadvise or release.
                if ((this.m_ConnectionPoint != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    // Unadvises each recorded helper by its cookie, in list order. The list and
                    // the field are left as they are.
                    for (int i = 0; (i < n); i = (i + 1)) {
                        Decal.Interop.Inject.IViewEvents_SinkHelper helper = ((Decal.Interop.Inject.IViewEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the connection point obtained in
                    // Init.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts at once, so an object that does not implement IConnectionPointContainer fails here
        /// with InvalidCastException rather than at the first add. No connection point is looked up
        /// until a handler is added.
        /// </summary>
        public IViewEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer body now: reflection fetches Object.Finalize, and Invoke dispatches
        /// virtually to this class's destructor. SuppressFinalize then keeps the garbage collector
        /// from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Pager sink helper: forwards Destroy, Change and GetNextPosition from the COM source to
    /// whichever single delegate the provider set. The attributes hide the type in the type library
    /// and expose only the implemented interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IPagerEvents_SinkHelper : Decal.Interop.Inject.IPagerEvents {
        
        /// <summary>
        /// Set by add_Destroy and matched by remove_Destroy. It is null in helpers made for Change
        /// or GetNextPosition.
        /// </summary>
        public Decal.Interop.Inject.IPagerEvents_DestroyEventHandler m_DestroyDelegate;
        
        /// <summary>
        /// Receives the id, command and coordinates passed to Change.
        /// </summary>
        public Decal.Interop.Inject.IPagerEvents_ChangeEventHandler m_ChangeDelegate;
        
        /// <summary>
        /// Its bool result, along with any changes it makes to nX and nY, goes back to the COM
        /// caller.
        /// </summary>
        public Decal.Interop.Inject.IPagerEvents_GetNextPositionEventHandler m_GetNextPositionDelegate;
        
        /// <summary>
        /// Cookie from Advise, stored so that this helper's own connection can be passed to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The id goes to the handler unchanged. Without a handler the call is ignored.
        /// </summary>
        public void Destroy(int id) {
            if ((this.m_DestroyDelegate != null)) {
                this.m_DestroyDelegate(id);
            }
        }
        
        /// <summary>
        /// Forwards all four ints in their original order. A helper made for another pager event
        /// drops the call.
        /// </summary>
        public void Change(int nID, int nCommand, int nX, int nY) {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate(nID, nCommand, nX, nY);
            }
        }
        
        /// <summary>
        /// nX and nY pass by reference to the handler, which may change them before they
        /// return to the COM caller. With no handler they come back untouched and the result is
        /// false.
        /// </summary>
        public bool GetNextPosition(int nID, int nCommand, ref int nX, ref int nY) {
            bool ret;
            ret = false;
            if ((this.m_GetNextPositionDelegate != null)) {
                // Passing nX and nY by ref means the handler writes straight into the values that
                // return to the caller.
                ret = this.m_GetNextPositionDelegate(nID, nCommand, ref nX, ref nY);
            }
            return ret;
        }
        
        /// <summary>
        /// Called only by the pager provider, which then sets the cookie and one delegate.
        /// </summary>
        internal IPagerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DestroyDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_GetNextPositionDelegate = null;
        }
    }
    
    internal sealed partial class IPagerEvents_EventProvider : Decal.Interop.Inject.IPagerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object for pager events. Init queries it for the pager connection point whenever
        /// none is held.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per added pager handler. It is null when no pager handler is attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by all pager helpers. Null here makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the view provider's Init, but for the pager event interface id given by
        /// these bytes.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            System.Guid iid;
            pICP = null;
            iid = new System.Guid(new byte[] {
                        97,
                        235,
                        153,
                        116,
                        146,
                        105,
                        33,
                        78,
                        138,
                        85,
                        207,
                        68,
                        212,
                        76,
                        10,
                        7});
            // Throws if the container has no pager connection point, leaving both fields null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pICP);
            this.m_ConnectionPoint = pICP;
            // The list is created only after the connection point has been assigned.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates and advises a new helper for each call, under the provider lock. Adding the same
        /// Destroy handler twice leaves two connections, and it takes two removals to drop them.
        /// </summary>
        public void add_Destroy(Decal.Interop.Inject.IPagerEvents_DestroyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IPagerEvents_SinkHelper helper = default(Decal.Interop.Inject.IPagerEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IPagerEvents_SinkHelper();
                int dw = 0;
                // If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_DestroyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches in list order and removes only the first helper whose Destroy delegate equals
        /// the handler.
        /// </summary>
        public void remove_Destroy(Decal.Interop.Inject.IPagerEvents_DestroyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IPagerEvents_SinkHelper helper = ((Decal.Interop.Inject.IPagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_DestroyDelegate) 
                                        && helper.m_DestroyDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // n counts helpers before this removal, so n <= 1 means no pager
                                // handlers remain; the point is released and both fields are
                                // reset.
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a Change handler through its own helper and cookie, initialising the connection on
        /// the first add.
        /// </summary>
        public void add_Change(Decal.Interop.Inject.IPagerEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IPagerEvents_SinkHelper helper = default(Decal.Interop.Inject.IPagerEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IPagerEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Leaves everything unchanged when the handler is not found or no pager handlers exist.
        /// </summary>
        public void remove_Change(Decal.Interop.Inject.IPagerEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IPagerEvents_SinkHelper helper = ((Decal.Interop.Inject.IPagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_ChangeDelegate) 
                                        && helper.m_ChangeDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each GetNextPosition handler gets its own connection. Which handler's answer the caller
        /// ends up using depends on the COM source.
        /// </summary>
        public void add_GetNextPosition(Decal.Interop.Inject.IPagerEvents_GetNextPositionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.IPagerEvents_SinkHelper helper = default(Decal.Interop.Inject.IPagerEvents_SinkHelper);
                helper = new Decal.Interop.Inject.IPagerEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_GetNextPositionDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search-and-unadvise steps, keyed on the GetNextPosition delegate.
        /// </summary>
        public void remove_GetNextPosition(Decal.Interop.Inject.IPagerEvents_GetNextPositionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.IPagerEvents_SinkHelper helper = ((Decal.Interop.Inject.IPagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_GetNextPositionDelegate) 
                                        && helper.m_GetNextPositionDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Interface event for Destroy, routed through add_Destroy and remove_Destroy.
        /// </summary>
        event Decal.Interop.Inject.IPagerEvents_DestroyEventHandler Decal.Interop.Inject.IPagerEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }
        
        /// <summary>
        /// Interface event for Change, routed through add_Change and remove_Change.
        /// </summary>
        event Decal.Interop.Inject.IPagerEvents_ChangeEventHandler Decal.Interop.Inject.IPagerEvents_Event.Change { add { this.add_Change(value); } remove { this.remove_Change(value); } }
        
        /// <summary>
        /// Interface event for GetNextPosition, routed through its add and remove methods.
        /// </summary>
        event Decal.Interop.Inject.IPagerEvents_GetNextPositionEventHandler Decal.Interop.Inject.IPagerEvents_Event.GetNextPosition { add { this.add_GetNextPosition(value); } remove { this.remove_GetNextPosition(value); } }
        
        /// <summary>
        /// Unadvises every helper still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IPagerEvents_EventProvider() {
            // Takes the provider lock before touching the list and the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // Skips all work if no pager handler is attached.
                if ((this.m_ConnectionPoint != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < n); i = (i + 1)) {
                        Decal.Interop.Inject.IPagerEvents_SinkHelper helper = ((Decal.Interop.Inject.IPagerEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after every cookie has been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast fails at construction if the object lacks IConnectionPointContainer.
        /// </summary>
        public IPagerEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the destructor body directly, then keeps the collector from finalizing this object
        /// again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Command sink helper: receives five id-carrying calls from the COM source and forwards each
    /// only when its matching delegate is set. One delegate is set per helper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ICommandEvents_SinkHelper : Decal.Interop.Inject.ICommandEvents {
        
        /// <summary>
        /// Used by add_Destroy and remove_Destroy of the command provider.
        /// </summary>
        public Decal.Interop.Inject.ICommandEvents_DestroyEventHandler m_DestroyDelegate;
        
        /// <summary>
        /// Receives the id passed to Hit.
        /// </summary>
        public Decal.Interop.Inject.ICommandEvents_HitEventHandler m_HitDelegate;
        
        /// <summary>
        /// Receives the id passed to Unhit.
        /// </summary>
        public Decal.Interop.Inject.ICommandEvents_UnhitEventHandler m_UnhitDelegate;
        
        /// <summary>
        /// Receives the id passed to Accepted.
        /// </summary>
        public Decal.Interop.Inject.ICommandEvents_AcceptedEventHandler m_AcceptedDelegate;
        
        /// <summary>
        /// Receives the id passed to Canceled.
        /// </summary>
        public Decal.Interop.Inject.ICommandEvents_CanceledEventHandler m_CanceledDelegate;
        
        /// <summary>
        /// Connection cookie for this helper, stored after Advise and used by Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Ignored unless this helper was advised for Destroy.
        /// </summary>
        public void Destroy(int id) {
            if ((this.m_DestroyDelegate != null)) {
                this.m_DestroyDelegate(id);
            }
        }
        
        /// <summary>
        /// Passes the id through when a Hit handler is present.
        /// </summary>
        public void Hit(int id) {
            if ((this.m_HitDelegate != null)) {
                this.m_HitDelegate(id);
            }
        }
        
        /// <summary>
        /// Passes the id through when an Unhit handler is present.
        /// </summary>
        public void Unhit(int id) {
            if ((this.m_UnhitDelegate != null)) {
                this.m_UnhitDelegate(id);
            }
        }
        
        /// <summary>
        /// Passes the id through when an Accepted handler is present.
        /// </summary>
        public void Accepted(int id) {
            if ((this.m_AcceptedDelegate != null)) {
                this.m_AcceptedDelegate(id);
            }
        }
        
        /// <summary>
        /// Passes the id through when a Canceled handler is present.
        /// </summary>
        public void Canceled(int id) {
            if ((this.m_CanceledDelegate != null)) {
                this.m_CanceledDelegate(id);
            }
        }
        
        /// <summary>
        /// Only the command provider creates these, filling in one delegate and the cookie.
        /// </summary>
        internal ICommandEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DestroyDelegate = null;
            this.m_HitDelegate = null;
            this.m_UnhitDelegate = null;
            this.m_AcceptedDelegate = null;
            this.m_CanceledDelegate = null;
        }
    }
    
    internal sealed partial class ICommandEvents_EventProvider : Decal.Interop.Inject.ICommandEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object for command events, cast once in the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers for all five command events share this list. It is null when none are attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Its null state triggers Init on the next add, and it is cleared when the last command
        /// handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Fetches the command event connection point for the interface id below and starts a new
        /// helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            System.Guid iid;
            pICP = null;
            iid = new System.Guid(new byte[] {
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
                        3});
            // An exception here leaves the provider uninitialised, so a later add simply tries
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pICP);
            this.m_ConnectionPoint = pICP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Under the lock, initialises if needed, advises a new helper and records it for the
        /// Destroy handler.
        /// </summary>
        public void add_Destroy(Decal.Interop.Inject.ICommandEvents_DestroyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.ICommandEvents_SinkHelper helper = default(Decal.Interop.Inject.ICommandEvents_SinkHelper);
                helper = new Decal.Interop.Inject.ICommandEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_DestroyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching Destroy helper. Example: with three command helpers of any kind,
        /// removing one sees n=3 and keeps the connection.
        /// </summary>
        public void remove_Destroy(Decal.Interop.Inject.ICommandEvents_DestroyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_DestroyDelegate) 
                                        && helper.m_DestroyDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Reached only when this helper was the sole one, so releasing the
                                // connection point cannot cut off any other command handler.
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each Hit handler gets a separate connection and cookie.
        /// </summary>
        public void add_Hit(Decal.Interop.Inject.ICommandEvents_HitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.ICommandEvents_SinkHelper helper = default(Decal.Interop.Inject.ICommandEvents_SinkHelper);
                helper = new Decal.Interop.Inject.ICommandEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_HitDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the Hit delegate only; a handler not found is ignored.
        /// </summary>
        public void remove_Hit(Decal.Interop.Inject.ICommandEvents_HitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_HitDelegate) 
                                        && helper.m_HitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds an Unhit handler by the same per-handler advise steps.
        /// </summary>
        public void add_Unhit(Decal.Interop.Inject.ICommandEvents_UnhitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.ICommandEvents_SinkHelper helper = default(Decal.Interop.Inject.ICommandEvents_SinkHelper);
                helper = new Decal.Interop.Inject.ICommandEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_UnhitDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Unhit delegate equals the handler, then unadvises it.
        /// </summary>
        public void remove_Unhit(Decal.Interop.Inject.ICommandEvents_UnhitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_UnhitDelegate) 
                                        && helper.m_UnhitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds an Accepted handler; the connection point is looked up only if none is held.
        /// </summary>
        public void add_Accepted(Decal.Interop.Inject.ICommandEvents_AcceptedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.ICommandEvents_SinkHelper helper = default(Decal.Interop.Inject.ICommandEvents_SinkHelper);
                helper = new Decal.Interop.Inject.ICommandEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_AcceptedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal rule for Accepted: first match only, with release when it was the last
        /// helper.
        /// </summary>
        public void remove_Accepted(Decal.Interop.Inject.ICommandEvents_AcceptedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_AcceptedDelegate) 
                                        && helper.m_AcceptedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a Canceled handler with its own helper and cookie.
        /// </summary>
        public void add_Canceled(Decal.Interop.Inject.ICommandEvents_CanceledEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Decal.Interop.Inject.ICommandEvents_SinkHelper helper = default(Decal.Interop.Inject.ICommandEvents_SinkHelper);
                helper = new Decal.Interop.Inject.ICommandEvents_SinkHelper();
                int dw = 0;
                this.m_ConnectionPoint.Advise(helper, out dw);
                helper.m_dwCookie = dw;
                helper.m_CanceledDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Canceled helper. A second copy of the same handler stays attached until it
        /// is removed too.
        /// </summary>
        public void remove_Canceled(Decal.Interop.Inject.ICommandEvents_CanceledEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int n = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < n)) {
                        do {
                            Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((null != helper.m_CanceledDelegate) 
                                        && helper.m_CanceledDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((n <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < n));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Interface event routed to add_Destroy and remove_Destroy of this provider.
        /// </summary>
        event Decal.Interop.Inject.ICommandEvents_DestroyEventHandler Decal.Interop.Inject.ICommandEvents_Event.Destroy { add { this.add_Destroy(value); } remove { this.remove_Destroy(value); } }
        
        /// <summary>
        /// Hit subscriptions go through add_Hit and remove_Hit.
        /// </summary>
        event Decal.Interop.Inject.ICommandEvents_HitEventHandler Decal.Interop.Inject.ICommandEvents_Event.Hit { add { this.add_Hit(value); } remove { this.remove_Hit(value); } }
        
        /// <summary>
        /// Unhit subscriptions go through add_Unhit and remove_Unhit.
        /// </summary>
        event Decal.Interop.Inject.ICommandEvents_UnhitEventHandler Decal.Interop.Inject.ICommandEvents_Event.Unhit { add { this.add_Unhit(value); } remove { this.remove_Unhit(value); } }
        
        /// <summary>
        /// Accepted subscriptions go through add_Accepted and remove_Accepted.
        /// </summary>
        event Decal.Interop.Inject.ICommandEvents_AcceptedEventHandler Decal.Interop.Inject.ICommandEvents_Event.Accepted { add { this.add_Accepted(value); } remove { this.remove_Accepted(value); } }
        
        /// <summary>
        /// Canceled subscriptions go through add_Canceled and remove_Canceled.
        /// </summary>
        event Decal.Interop.Inject.ICommandEvents_CanceledEventHandler Decal.Interop.Inject.ICommandEvents_Event.Canceled { add { this.add_Canceled(value); } remove { this.remove_Canceled(value); } }
        
        /// <summary>
        /// Unadvises every helper still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~ICommandEvents_EventProvider() {
            // Uses the same lock as the add and remove methods.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    // The list is non-null whenever the connection point is, since the two are set
                    // and cleared together.
                    int n = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < n); i = (i + 1)) {
                        Decal.Interop.Inject.ICommandEvents_SinkHelper helper = ((Decal.Interop.Inject.ICommandEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the wrapper's reference once every recorded cookie has been
                    // unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Fails immediately with InvalidCastException for an object that is not a connection-point
        /// container.
        /// </summary>
        public ICommandEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes Object.Finalize, which dispatches to this class's destructor, and then
        /// suppresses finalization.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ComImport with this Guid means that new BrushImageClass() creates the COM class with that
    /// CLSID. Calls made through any of the three implemented interfaces reach the same COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("918C0333-5714-4C8D-A95C-2C137B76D364")]
    public class BrushImageClass : Decal.Interop.Inject.IBrushImage, Decal.Interop.Inject.BrushImage, Decal.Interop.Inject.IImageCache {
        
        /// <summary>
        /// The runtime routes this InternalCall method to the COM object's interface method. pDest
        /// is marshaled as a COM interface pointer, and both structs are passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PatBlt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Inject.Canvas pDest, ref Decal.Interop.Core.tagRECT prcDest, ref Decal.Interop.Inject.tagPOINT ptOrigin);
        
        /// <summary>
        /// pptDest is passed by reference, and the three ints are passed by value to the COM
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StretchBlt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Inject.Canvas pDest, ref Decal.Interop.Inject.tagPOINT pptDest, int nWidth, int nStartStretch, int nEndStretch);
        
        /// <summary>
        /// The source rectangle and destination point are passed by reference; pDest is passed as
        /// an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Blt(ref Decal.Interop.Core.tagRECT rcSrc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Inject.Canvas pDest, ref Decal.Interop.Inject.tagPOINT pptDest);
        
        /// <summary>
        /// Both rectangles are passed by reference around the Canvas interface argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StretchBltArea(ref Decal.Interop.Core.tagRECT prcSrc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Inject.Canvas pDest, ref Decal.Interop.Core.tagRECT prcDest);
    }
}
