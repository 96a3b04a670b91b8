/*
 * Turns the COM DeviceLost connection-point event into .NET delegate calls and declares
 * COM-imported HUD drawing types. Adding a handler looks up the connection point on first use,
 * advises it with a new sink holding that handler, and lists the sink with its cookie; the COM
 * source then calls the sink's DeviceLost, which invokes the delegate. Removing the last handler
 * unadvises it and releases the connection point, so a later add looks it up again. The finalizer,
 * also run by Dispose, unadvises any sinks left. The ComImport types forward calls to the COM
 * object, so their member order and DispIds must match the type library.
 */
namespace Decal.Interop.Render {


    /// <summary>
    /// The sink is the object handed to IConnectionPoint.Advise; it implements IRenderServiceEvents
    /// so the COM source can call DeviceLost on it. ClassInterfaceType.None means COM sees only the
    /// interfaces it implements, with no generated class interface. The provider creates one sink
    /// per added handler rather than one shared sink, so each handler has its own advise cookie and
    /// can be unadvised on its own.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IRenderServiceEvents_SinkHelper : IRenderServiceEvents {

        /// <summary>
        /// Holds the single handler this sink forwards to. add_DeviceLost sets it only after Advise
        /// has returned, and remove_DeviceLost compares against it to find which sink to unadvise.
        /// A sink's delegate stays null in the short gap between Advise and that assignment.
        /// </summary>
        public IRenderServiceEvents_DeviceLostEventHandler m_DeviceLostDelegate;

        /// <summary>
        /// Cookie returned by Advise for this sink, and the only value Unadvise needs to detach it
        /// later. It stays 0 until Advise succeeds, so a sink is only put into the provider's list
        /// once its cookie is real.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM event source on the thread it raises the event from, without taking
        /// the provider's lock. Any exception the handler throws goes back to the COM caller as a
        /// failure HRESULT.
        /// </summary>
        public void DeviceLost() {
            // The null check is needed because add_DeviceLost advises the sink before it assigns
            // the delegate, so an event raised in that gap finds no handler and is dropped instead
            // of throwing.
            if ((this.m_DeviceLostDelegate != null)) {
                this.m_DeviceLostDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly, in practice the provider, creates sinks. The explicit
        /// assignments only restate the field defaults: cookie 0 and no handler.
        /// </summary>
        internal IRenderServiceEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeviceLostDelegate = null;
        }
    }

    internal sealed partial class IRenderServiceEvents_EventProvider : IRenderServiceEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor from the COM object passed in. Init uses it each time the
        /// connection point has to be looked up: before the first add, and again after the last
        /// removal has released the previous one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null both before the first add and after the last handler is removed. add_DeviceLost
        /// treats null as the cue to call Init, and the finalizer treats it as "nothing is
        /// advised".
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// One entry per successful add, in the order they were added. Init creates it together
        /// with the connection point and remove_DeviceLost clears both together, so it is non-null
        /// whenever m_ConnectionPoint is non-null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Only called from add_DeviceLost while the provider's lock is held, so two first
        /// subscriptions cannot both look up the connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The ID of the outgoing interface to connect to, built from its 16 raw bytes.
            // FindConnectionPoint takes it by ref.
            System.Guid guid = new System.Guid(new byte[] { 45, 245, 73, 60, 255, 85, 216, 66, 153, 176, 187, 24, 94, 154, 104, 79 });
            // A failure HRESULT from the container surfaces as an exception here, before either
            // field is assigned. Both stay null, so the next add simply retries the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh empty list is created on every Init, so after a release and a new lookup no
            // stale sinks or cookies carry over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes and advises its own sink, even for a handler already added. Adding the
        /// same handler twice therefore gets it called twice per event, and it takes two removes to
        /// detach it fully.
        /// </summary>
        public void add_DeviceLost(IRenderServiceEvents_DeviceLostEventHandler handler) {
            // Locks on the provider itself, the same lock remove_DeviceLost and the finalizer
            // take, so the connection point and the sink list are never changed by two threads at
            // once.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: nothing is looked up on the COM object until someone actually
                // subscribes.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IRenderServiceEvents_SinkHelper sinkHelper = new IRenderServiceEvents_SinkHelper();
                int cookie = 0;
                // Registers the sink with the COM source. If Advise throws, the sink is never
                // listed, the finally block still releases the lock, and the connection point
                // found by Init is kept for the next attempt.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored before the sink is listed, so every listed sink can be
                // unadvised.
                sinkHelper.m_dwCookie = cookie;
                // Assigned after Advise; the null check in the sink's DeviceLost covers events
                // raised before this line.
                sinkHelper.m_DeviceLostDelegate = handler;
                // Listing the sink is what lets remove_DeviceLost find its cookie later; an
                // unlisted sink could not be unadvised.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the sinks in the order they were added and detaches only the first whose
        /// delegate equals the handler. Delegate.Equals compares the target and the method, so a
        /// new delegate built from the same method on the same object still matches. An unknown
        /// handler, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_DeviceLost(IRenderServiceEvents_DeviceLostEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null when nothing has been added yet or after the last handler was
                // removed; in both cases there is nothing to detach.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once before the loop. That is only valid because the loop
                    // breaks straight after RemoveAt, so it never reads indices that have shifted.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        // ArrayList is untyped, so entries are cast back; add_DeviceLost only ever
                        // adds sinks.
                        IRenderServiceEvents_SinkHelper sinkHelper = ((IRenderServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A sink whose delegate is null never matches, and Equals with a null
                        // handler is false, so passing null removes nothing.
                        if (((sinkHelper.m_DeviceLostDelegate != null) 
                                    && sinkHelper.m_DeviceLostDelegate.Equals(handler))) {
                            // The sink leaves the list before it is unadvised.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie tells the COM source which advised sink to stop calling.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty.
                            // With two handlers, the first removal sees count 2 and keeps the
                            // connection; the second sees count 1 and releases it.
                            if ((count == 1)) {
                                // Drops this runtime wrapper's reference to the connection point.
                                // Clearing the field afterwards is what makes the next add call
                                // Init and look it up again from the container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is cleared together with the connection point, keeping
                                // both null at once as the finalizer and add_DeviceLost expect.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, both so that each call detaches a single sink
                            // and because the indices after RemoveAt no longer line up with count.
                            break;
                        }
                    }
                }
            }
            finally {
                // Runs even when Unadvise or ReleaseComObject throws, so the lock is never left
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at once if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add.
        /// </summary>
        public IRenderServiceEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls the finalizer body directly so a caller can detach every sink at a known time
        /// instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose() {
            // MethodInfo.Invoke dispatches virtually, so invoking Object.Finalize through
            // reflection runs this class's finalizer on the calling thread.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the same cleanup a second time after
            // Dispose already has.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Failures are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        ~IRenderServiceEvents_EventProvider() {
            // The lock matters when this runs through Dispose, where another thread could still be
            // adding or removing handlers.
            System.Threading.Monitor.Enter(this);
            try {
                // Null means either nothing was ever added or the last handler has already been
                // removed and released, so there is nothing left to unadvise.
                if ((this.m_ConnectionPoint != null)) {
                    // Safe to read here: Init sets the list and the connection point together and
                    // remove_DeviceLost clears them together, so a non-null connection point
                    // implies a non-null list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IRenderServiceEvents_SinkHelper sinkHelper = ((IRenderServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Each listed sink is unadvised with its own cookie, so a handler added
                        // twice is unadvised twice.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Released once, after all sinks are detached, since Unadvise needs the
                    // connection point alive.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Exits the lock even after the empty catch has swallowed a failure from Unadvise
                // or ReleaseComObject.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Joins the DeviceLost event of IRenderServiceEvents_Event to add_DeviceLost and remove_DeviceLost.
        /// </summary>
        event IRenderServiceEvents_DeviceLostEventHandler IRenderServiceEvents_Event.DeviceLost {
            // Code that does += on an IRenderServiceEvents_Event reference ends up here. Because
            // the event is implemented explicitly, it can only be reached through that interface
            // type.
            add { this.add_DeviceLost(value); }
            // Code that does -= on the interface ends up here. It removes one matching sink per
            // call, so a handler added twice needs two removals.
            remove { this.remove_DeviceLost(value); }
        }
    }

    /// <summary>
    /// Interface HUDBackground, the coclass interface of HUDBackgroundClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1B0AEBBF-D785-430F-B5B2-94FB0FABC2AF")]
    [System.Runtime.InteropServices.CoClass(typeof(HUDBackgroundClass))]
    public interface HUDBackground : IHUDBackground {
    }

    /// <summary>
    /// Interface HUDView, the coclass interface of HUDViewClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("89D2D46A-FA62-466E-9D29-1A7344C30BD1")]
    [System.Runtime.InteropServices.CoClass(typeof(HUDViewClass))]
    public interface HUDView : IHUDView {
    }

    /// <summary>
    /// Class implementing Decal.Interop.Render.HUDBackground
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("218432A3-8960-4D91-BBC6-8CDC105C191E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class HUDBackgroundClass : IHUDBackground, HUDBackground {

        /// <summary>
        /// Method IRenderTarget.SetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void SetSurface(
                [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSurface);

        /// <summary>
        /// Method IRenderTarget.GetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetSurface();

        /// <summary>
        /// Property IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern Decal.Interop.Core.tagRECT get_Region();

        /// <summary>
        /// Property IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void set_Region([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT pVal);

        /// <summary>
        /// Method IRenderTarget.Fill
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Fill([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT FillArea, [System.Runtime.InteropServices.In()] int Color = 0);

        /// <summary>
        /// Method IRenderTarget.Clear
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Clear([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT ClearArea);

        /// <summary>
        /// Method IRenderTarget.BeginRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void BeginRender([System.Runtime.InteropServices.In()] bool bFilterTexture = false);

        /// <summary>
        /// Method IRenderTarget.EndRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void EndRender();

        /// <summary>
        /// Method IRenderTarget.BeginText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void BeginText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] int lHeight, [System.Runtime.InteropServices.In()] int lWeight, [System.Runtime.InteropServices.In()] bool bItalic = false);

        /// <summary>
        /// Method IRenderTarget.EndText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void EndText();

        /// <summary>
        /// Method IRenderTarget.DrawPortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void DrawPortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.DrawPortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void DrawPortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, [System.Runtime.InteropServices.In()] int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.DrawImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void DrawImage([System.Runtime.InteropServices.In()] int pBuffer, [System.Runtime.InteropServices.In()] int lSize, ref Decal.Interop.Core.tagRECT DestRegion, [System.Runtime.InteropServices.In()] int lColorKey);

        /// <summary>
        /// Method IRenderTarget.WriteText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void WriteText([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region, [System.Runtime.InteropServices.In()] int lColor, [System.Runtime.InteropServices.In()] int lFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Method IRenderTarget.TilePortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void TilePortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.TilePortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        public virtual extern void TilePortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.Constrain
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Decal.Interop.Render.RenderTargetWrapper Constrain([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region);

        /// <summary>
        /// Method IHUDBackground.Clone
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Decal.Interop.Render.HUDBackground Clone();
    }

    /// <summary>
    /// Class implementing Decal.Interop.Render.HUDView
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("EF810EF1-C843-4563-A3DE-19CE8BEEEEC0")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class HUDViewClass : IHUDView, HUDView {

        /// <summary>
        /// Method IRenderTarget.SetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void SetSurface(
                [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSurface);

        /// <summary>
        /// Method IRenderTarget.GetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetSurface();

        /// <summary>
        /// Property IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern Decal.Interop.Core.tagRECT get_Region();

        /// <summary>
        /// Property IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void set_Region([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT pVal);

        /// <summary>
        /// Method IRenderTarget.Fill
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public virtual extern void Fill([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT FillArea, [System.Runtime.InteropServices.In()] int Color = 0);

        /// <summary>
        /// Method IRenderTarget.Clear
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Clear([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT ClearArea);

        /// <summary>
        /// Method IRenderTarget.BeginRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void BeginRender([System.Runtime.InteropServices.In()] bool bFilterTexture = false);

        /// <summary>
        /// Method IRenderTarget.EndRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern void EndRender();

        /// <summary>
        /// Method IRenderTarget.BeginText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void BeginText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] int lHeight, [System.Runtime.InteropServices.In()] int lWeight, [System.Runtime.InteropServices.In()] bool bItalic = false);

        /// <summary>
        /// Method IRenderTarget.EndText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void EndText();

        /// <summary>
        /// Method IRenderTarget.DrawPortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern void DrawPortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.DrawPortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void DrawPortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, [System.Runtime.InteropServices.In()] int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.DrawImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void DrawImage([System.Runtime.InteropServices.In()] int pBuffer, [System.Runtime.InteropServices.In()] int lSize, ref Decal.Interop.Core.tagRECT DestRegion, [System.Runtime.InteropServices.In()] int lColorKey);

        /// <summary>
        /// Method IRenderTarget.WriteText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void WriteText([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region, [System.Runtime.InteropServices.In()] int lColor, [System.Runtime.InteropServices.In()] int lFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Method IRenderTarget.TilePortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void TilePortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.TilePortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        public virtual extern void TilePortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Method IRenderTarget.Constrain
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Decal.Interop.Render.RenderTargetWrapper Constrain([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region);

        /// <summary>
        /// Method IHUDView.ScaleTo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public virtual extern void ScaleTo([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT pArea);

        /// <summary>
        /// Method IHUDView.SetBackground
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874883)]
        public virtual extern void SetBackground([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Render.HUDBackground pBackground);

        /// <summary>
        /// Method IHUDView.PushClipRegion
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874888)]
        public virtual extern void PushClipRegion([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region);

        /// <summary>
        /// Method IHUDView.PopClipRegion
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874889)]
        public virtual extern void PopClipRegion();

        /// <summary>
        /// Method IHUDView.RemoveClipping
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874890)]
        public virtual extern void RemoveClipping();

        /// <summary>
        /// Method IHUDView.MeasureText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874892)]
        public virtual extern void MeasureText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, out Decal.Interop.Core.tagRECT pRet);
    }

    /// <summary>
    /// Interface definition for Decal.Interop.Render.IHUDBackground
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("1B0AEBBF-D785-430F-B5B2-94FB0FABC2AF")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IHUDBackground : Decal.Interop.Render.IRenderTarget {

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.SetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void SetSurface(
                [System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSurface);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.GetSurface
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetSurface();

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        Decal.Interop.Core.tagRECT get_Region();

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.Region
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void set_Region([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT pVal);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.Fill
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void Fill([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT FillArea, [System.Runtime.InteropServices.In()] int Color = 0);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.Clear
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        void Clear([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT ClearArea);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.BeginRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        void BeginRender([System.Runtime.InteropServices.In()] bool bFilterTexture = false);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.EndRender
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        void EndRender();

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.BeginText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        void BeginText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] int lHeight, [System.Runtime.InteropServices.In()] int lWeight, [System.Runtime.InteropServices.In()] bool bItalic = false);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.EndText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        void EndText();

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.DrawPortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        void DrawPortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.DrawPortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        void DrawPortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, [System.Runtime.InteropServices.In()] int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.DrawImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        void DrawImage([System.Runtime.InteropServices.In()] int pBuffer, [System.Runtime.InteropServices.In()] int lSize, ref Decal.Interop.Core.tagRECT DestRegion, [System.Runtime.InteropServices.In()] int lColorKey);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.WriteText
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        void WriteText([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region, [System.Runtime.InteropServices.In()] int lColor, [System.Runtime.InteropServices.In()] int lFormat, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.TilePortalImage
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        void TilePortalImage([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.TilePortalImageEx
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        void TilePortalImageEx([System.Runtime.InteropServices.In()] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IRenderTarget.Constrain
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Decal.Interop.Render.RenderTargetWrapper Constrain([System.Runtime.InteropServices.In()] ref Decal.Interop.Core.tagRECT Region);

        /// <summary>
        /// Interface definition for Decal.Interop.Render.IHUDBackground.Clone
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Decal.Interop.Render.HUDBackground Clone();
    }
}
