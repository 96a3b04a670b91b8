/*
 * Declares the managed side of native COM input services: the action and action-site interfaces,
 * buffer and timer interfaces, two creatable action classes, and the plumbing that delivers native
 * events to managed delegates. For each of four event interfaces, a sink helper implements the
 * interface and forwards each incoming call to a stored delegate. A matching event provider
 * attaches those sinks to the native object's connection point. Adding a handler finds the
 * connection point on first use, creates and advises one sink for that handler, and records the
 * sink with its cookie; removing a handler unadvises the first matching sink. When the last sink
 * goes, the provider releases the connection point, so the next add starts from scratch, and each
 * provider locks itself around every add and remove.
 */
namespace Decal.Interop.Input
{
    /// <summary>
    /// Receives input-buffer events from the native side and forwards them to delegates. A provider
    /// advises each instance for exactly one handler, so only one of the three delegate fields is
    /// set. Calls for the other two events still arrive at that sink and fall through the null
    /// checks. ClassInterface None keeps the COM-visible surface limited to IInputBufferEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IInputBufferEvents_SinkHelper : IInputBufferEvents
	{
		/// <summary>
		/// The constructor is internal so only this assembly's providers create sinks; the fields
		/// are public so those providers can wire the delegate and cookie directly after Advise.
		/// </summary>
		internal IInputBufferEvents_SinkHelper() {}

		/// <summary>
		/// Set only by add_Begin; remove_Begin finds the sink again by comparing this delegate with
		/// Equals.
		/// </summary>
		public IInputBufferEvents_BeginEventHandler m_BeginDelegate;

		public IInputBufferEvents_EndEventHandler m_EndDelegate;

		public IInputBufferEvents_EventEventHandler m_EventDelegate;

		/// <summary>
		/// Cookie handed out by IConnectionPoint.Advise for this sink; the provider passes it back
		/// to Unadvise to detach exactly this sink and no other.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// A null delegate means this sink was advised for End or Event, so the Begin call is
		/// dropped rather than invoking a missing handler.
		/// </summary>
		public void Begin(Decal.Interop.Input.InputBuffer buffer)
		{
			if (!(m_BeginDelegate == null))
				m_BeginDelegate(buffer);
		}

		public void End(Decal.Interop.Input.InputBuffer buffer)
		{
			if (!(m_EndDelegate == null))
				m_EndDelegate(buffer);
		}

		/// <summary>
		/// Event ID and param are passed through untouched; param arrives from a native VARIANT
		/// already converted to a managed object.
		/// </summary>
		public void Event(Decal.Interop.Input.InputBuffer buffer, int eventId, object param)
		{
			if (!(m_EventDelegate == null))
				m_EventDelegate(buffer, eventId, param);
		}
	}
    
    /// <summary>
    /// ComVisible(false) keeps the delegate type out of the COM view; it exists only for managed
    /// subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IInputBufferEvents_BeginEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.InputBuffer Buffer);

	
	internal sealed partial class IInputBufferEvents_EventProvider : Decal.Interop.Input.IInputBufferEvents_Event, System.IDisposable
	{
		/// <summary>
		/// COM object supplied to the constructor; it is queried for the connection point each time
		/// Init runs.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sinks currently advised, in the order they were added; null before the first add and
		/// again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no live connection; the add methods test this field to decide whether Init
		/// must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Init runs only while m_ConnectionPoint is null, and at that point the sink list is also
		/// null or unused, so replacing it with a new empty list drops no advised sinks.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// The Guid(byte[]) constructor needs exactly 16 bytes; the value names the outgoing
			// interface whose connection point is requested.
			System.Guid pointGuid = new System.Guid(new byte[] { 230, 89, 205, 4, 46, 103, 166, 69, 174, 10, 69, 75, 31, 89, 55, 122 });
			// FindConnectionPoint is declared without PreserveSig, so a failing HRESULT from the
			// container surfaces as an exception and leaves m_ConnectionPoint null.
			m_ConnectionPointContainer.FindConnectionPoint(ref pointGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// The lock makes two concurrent first subscribers run Init once and keeps the list from
		/// changing mid-scan in a remove.
		/// </summary>
		public void add_Begin(Decal.Interop.Input.IInputBufferEvents_BeginEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = new Decal.Interop.Input.IInputBufferEvents_SinkHelper();
				int cookie = 0;
				// Advise happens before the delegate is stored. A Begin call arriving in that gap
				// finds m_BeginDelegate null and is ignored, not dispatched.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeginDelegate = handler;
				// The sink joins the list only after Advise succeeds, so a throwing Advise leaves
				// no unadvised entry for remove to find.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Scans the sinks from the front and detaches only the first whose Begin delegate equals
		/// the handler; a handler added twice needs two removes.
		/// </summary>
		public void remove_Begin(Decal.Interop.Input.IInputBufferEvents_BeginEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					// Count is read once before any removal and serves both as the loop bound and,
					// below, to detect that the list has just become empty.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IInputBufferEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Delegate Equals compares target and method, so a new delegate built
							// from the same method on the same object still matches the stored
							// one.
							if (!(sinkHelper.m_BeginDelegate == null) && sinkHelper.m_BeginDelegate.Equals(handler))
							{
								// The entry is taken out of the list before Unadvise, and the
								// break right after keeps the now-shifted indices from being read
								// again.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count still holds the size before RemoveAt. For example, with
								// count 3 and a match at index 1, two sinks remain and the
								// connection stays; with count 1 the list is now empty and
								// everything is torn down.
								if (count <= 1)
								{
									// Releasing the connection point and nulling both fields
									// returns the provider to its just-constructed state, so the
									// next add runs Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Begin, but the new sink carries only m_EndDelegate, so Begin and Event
		/// calls reaching it are ignored.
		/// </summary>
		public void add_End(Decal.Interop.Input.IInputBufferEvents_EndEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = new Decal.Interop.Input.IInputBufferEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_EndDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Same scan as remove_Begin, matching on m_EndDelegate; sinks advised for other events are
		/// skipped because their End delegate is null.
		/// </summary>
		public void remove_End(Decal.Interop.Input.IInputBufferEvents_EndEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IInputBufferEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (!(sinkHelper.m_EndDelegate == null) && sinkHelper.m_EndDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_Begin, but the new sink carries only m_EventDelegate.
		/// </summary>
		public void add_Event(Decal.Interop.Input.IInputBufferEvents_EventEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = new Decal.Interop.Input.IInputBufferEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_EventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Same scan as remove_Begin, matching on m_EventDelegate; removing the last sink of any
		/// kind releases the shared connection point.
		/// </summary>
		public void remove_Event(Decal.Interop.Input.IInputBufferEvents_EventEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IInputBufferEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (!(sinkHelper.m_EventDelegate == null) && sinkHelper.m_EventDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Joins the events of IInputBufferEvents_Event to the add and remove methods above.
		/// </summary>
		event Decal.Interop.Input.IInputBufferEvents_BeginEventHandler Decal.Interop.Input.IInputBufferEvents_Event.Begin { add { add_Begin(value); } remove { remove_Begin(value); } }
		event Decal.Interop.Input.IInputBufferEvents_EndEventHandler Decal.Interop.Input.IInputBufferEvents_Event.End { add { add_End(value); } remove { remove_End(value); } }
		event Decal.Interop.Input.IInputBufferEvents_EventEventHandler Decal.Interop.Input.IInputBufferEvents_Event.Event { add { add_Event(value); } remove { remove_Event(value); } }

		/// <summary>
		/// Casting a COM object to IConnectionPointContainer performs a QueryInterface and throws
		/// InvalidCastException if it is unsupported; no connection is made until the first add.
		/// </summary>
		public IInputBufferEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IInputBufferEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						Decal.Interop.Input.IInputBufferEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IInputBufferEvents_SinkHelper) m_aEventSinkHelpers[index];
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
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
    
	/// <summary>
	/// ComImport plus Guid makes new DelayActionClass() create the native object by that class ID,
	/// and every member is an extern InternalCall, so each call runs in the native implementation.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("324D76B8-D8C7-4A81-B867-E4E1F874E488")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class DelayActionClass : Decal.Interop.Input.IInputAction, Decal.Interop.Input.DelayAction
	{
		/// <summary>
		/// Initialize hands the action its site and a string, which are marshaled as an interface
		/// pointer and a BSTR; the remaining five members take no arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.IInputActionSite pSite, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Terminate();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Push();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pop();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute();
	}
	/// <summary>
	/// Managed-only handler type for hotkey notifications; the source hotkey object is passed
	/// straight through from the native call.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IHotkeyEvents_HotkeyEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.Hotkey Source);

    /// <summary>
    /// Hotkey sink with a single event, so a sink created by add_Hotkey always has its one delegate
    /// set once wiring finishes.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IHotkeyEvents_SinkHelper : IHotkeyEvents
	{
		internal IHotkeyEvents_SinkHelper() {}

		public IHotkeyEvents_HotkeyEventHandler m_HotkeyDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Guards against the short window between Advise and delegate assignment in add_Hotkey,
		/// when the delegate is still null.
		/// </summary>
		public void Hotkey(Decal.Interop.Input.Hotkey source)
		{
			if (!(m_HotkeyDelegate == null))
				m_HotkeyDelegate(source);
		}
	}
	
	internal sealed partial class IHotkeyEvents_EventProvider : Decal.Interop.Input.IHotkeyEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the input-buffer provider, with a different 16-byte interface ID and
		/// a fresh empty sink list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid pointGuid = new System.Guid(new byte[] { 130, 235, 234, 21, 200, 110, 9, 74, 143, 163, 45, 105, 27, 187, 115, 47 });
			m_ConnectionPointContainer.FindConnectionPoint(ref pointGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Creates and advises a dedicated sink per handler under the provider lock; adding the
		/// same handler twice yields two sinks and two cookies.
		/// </summary>
		public void add_Hotkey(Decal.Interop.Input.IHotkeyEvents_HotkeyEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.IHotkeyEvents_SinkHelper sinkHelper = new Decal.Interop.Input.IHotkeyEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_HotkeyDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Linear scan that unadvises the first sink whose delegate equals the handler; does
		/// nothing when no sink is advised or none matches.
		/// </summary>
		public void remove_Hotkey(Decal.Interop.Input.IHotkeyEvents_HotkeyEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.IHotkeyEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IHotkeyEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (!(sinkHelper.m_HotkeyDelegate == null) && sinkHelper.m_HotkeyDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count is the size before removal, so a value of 1 means the only
								// sink was just removed and the connection point is released.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Joins the events of IHotkeyEvents_Event to the add and remove methods above.
		/// </summary>
		event Decal.Interop.Input.IHotkeyEvents_HotkeyEventHandler Decal.Interop.Input.IHotkeyEvents_Event.Hotkey { add { add_Hotkey(value); } remove { remove_Hotkey(value); } }

		/// <summary>
		/// Only stores the container; the connection point is looked up on the first add_Hotkey.
		/// </summary>
		public IHotkeyEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IHotkeyEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						Decal.Interop.Input.IHotkeyEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IHotkeyEvents_SinkHelper) m_aEventSinkHelpers[index];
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
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Second creatable action class with the same six IInputAction members as DelayActionClass but
	/// a different class ID, so new creates a different native object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("D6E4BD19-4900-4515-BCE2-A9EA4AAE2699")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class EventActionClass : Decal.Interop.Input.IInputAction, Decal.Interop.Input.EventAction
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.IInputActionSite pSite, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Terminate();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Push();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Pop();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Execute();
	}
	/// <summary>
	/// IUnknown-based interface: calls bind by vtable slot in declaration order, so reordering or
	/// inserting members here would call the wrong native method.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("1751F4E5-4E11-42F1-A00F-ED5B1D899C66")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public interface IInputActionSite
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delay(int Time, bool Advance);

		/// <summary>
		/// vParam is marshaled as a VARIANT, so any value convertible to one can be passed with the
		/// event ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FireEvent(int nEventID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vParam);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveMouse(int X, int Y);


		/// <summary>
		/// Read-only property; the getter occupies a vtable slot right after MoveMouse and returns
		/// the input service as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678275)]
		Decal.Interop.Input.InputService Service
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

	}
	/// <summary>
	/// Contract both action classes implement; being IUnknown-based, its member order fixes the
	/// vtable layout and must match the native definition.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IInputAction
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Initialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.IInputActionSite pSite, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Terminate();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Push();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Pop();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Execute();
	}
	/// <summary>
	/// Dispinterface: the native side calls through IDispatch using DispIds, so the DispId, not the
	/// method name, ties the incoming call to Hotkey.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("15EAEB82-6EC8-4A09-8FA3-2D691BBB732F")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public interface IHotkeyEvents
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		void Hotkey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.Hotkey Source);
	}
	/// <summary>
	/// With no InterfaceType attribute the interface defaults to dual, so both vtable order and the
	/// DispIds must match the native definition.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.Guid("6CE124D7-534E-4BB6-AAF2-2BE22F69326D")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public interface IDecalTimer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		void Start(int Interval);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		void Stop();
	}

	/// <summary>
	/// Also dual by default; Add and Push both take a command marshaled as a BSTR, and Pop, Run and
	/// Stop take no arguments.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B772FDC3-36AD-4957-9143-5A10FBDA6D1D")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IInputBuffer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		void Push([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		void Pop();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		void Run();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		void Stop();
	}

	/// <summary>
	/// Dispinterface implemented by IInputBufferEvents_SinkHelper; the DispIds 1 to 3 route
	/// incoming calls to Begin, End and Event.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid("04CD59E6-672E-45A6-AE0A-454B1F59377A")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public interface IInputBufferEvents
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1)]
		void Begin([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.InputBuffer Buffer);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		void End([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.InputBuffer Buffer);

		/// <summary>
		/// Param is marshaled as a VARIANT and reaches the sink helper as a plain object alongside
		/// the integer event ID.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		void Event([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Decal.Interop.Input.InputBuffer Buffer, int EventID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param);
	}

	/// <summary>
	/// Coclass interfaces of the action classes: each carries the GUID of IInputAction and names
	/// its class, so new DelayAction() and the others create that class's native object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.DelayActionClass))]
	public interface DelayAction : Decal.Interop.Input.IInputAction
	{
	}

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.EventActionClass))]
	public interface EventAction : Decal.Interop.Input.IInputAction
	{
	}

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.MouseMoveActionClass))]
	public interface MouseMoveAction : Decal.Interop.Input.IInputAction
	{
	}

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.PolledDelayActionClass))]
	public interface PolledDelayAction : Decal.Interop.Input.IInputAction
	{
	}

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.RestoreActionClass))]
	public interface RestoreAction : Decal.Interop.Input.IInputAction
	{
	}

	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("C73A3F3D-8286-4250-BF97-155EE341E42F")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.TypeActionClass))]
	public interface TypeAction : Decal.Interop.Input.IInputAction
	{
	}

	/// <summary>
	/// Coclass interface of InputBufferClass, with the GUID of IInputBuffer and its events.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("B772FDC3-36AD-4957-9143-5A10FBDA6D1D")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.InputBufferClass))]
	public interface InputBuffer : Decal.Interop.Input.IInputBuffer, Decal.Interop.Input.IInputBufferEvents_Event
	{
	}

	/// <summary>
	/// Coclass interface of TimerClass, with the GUID of IDecalTimer and its events.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("6CE124D7-534E-4BB6-AAF2-2BE22F69326D")]
	[System.Runtime.InteropServices.CoClass(typeof(Decal.Interop.Input.TimerClass))]
	public interface Timer : Decal.Interop.Input.IDecalTimer, Decal.Interop.Input.ITimerEvents_Event
	{
	}

	/// <summary>
	/// Host objects that these files only pass along (the hotkey and hook that raise their events,
	/// the hooked window message, the input service of an action site); no member of theirs is
	/// called here, so none is declared.
	/// </summary>
	public interface Hotkey : Decal.Interop.Input.IHotkeyEvents_Event
	{
	}

	public interface WinMsgHook : Decal.Interop.Input.IWinMsgHookEvents_Event
	{
	}

	public interface WndMsg
	{
	}

	public interface InputService
	{
	}

	/// <summary>
	/// .NET events of the source interface IInputBufferEvents, added and removed through
	/// IInputBufferEvents_EventProvider.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.ComEventInterface(typeof(Decal.Interop.Input.IInputBufferEvents), typeof(Decal.Interop.Input.IInputBufferEvents_EventProvider))]
	public interface IInputBufferEvents_Event
	{
		event Decal.Interop.Input.IInputBufferEvents_BeginEventHandler Begin;
		event Decal.Interop.Input.IInputBufferEvents_EndEventHandler End;
		event Decal.Interop.Input.IInputBufferEvents_EventEventHandler Event;
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.ComEventInterface(typeof(Decal.Interop.Input.IHotkeyEvents), typeof(Decal.Interop.Input.IHotkeyEvents_EventProvider))]
	public interface IHotkeyEvents_Event
	{
		event Decal.Interop.Input.IHotkeyEvents_HotkeyEventHandler Hotkey;
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.ComEventInterface(typeof(Decal.Interop.Input.ITimerEvents), typeof(Decal.Interop.Input.ITimerEvents_EventProvider))]
	public interface ITimerEvents_Event
	{
		event Decal.Interop.Input.ITimerEvents_TimeoutEventHandler Timeout;
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.ComEventInterface(typeof(Decal.Interop.Input.IWinMsgHookEvents), typeof(Decal.Interop.Input.IWinMsgHookEvents_EventProvider))]
	public interface IWinMsgHookEvents_Event
	{
		event Decal.Interop.Input.IWinMsgHookEvents_MessageEventHandler Message;
	}

    /// <summary>
    /// Timer sink with a single Timeout event; each instance serves one handler and keeps its own
    /// cookie.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class ITimerEvents_SinkHelper : ITimerEvents
	{
		internal ITimerEvents_SinkHelper() {}

		public ITimerEvents_TimeoutEventHandler m_TimeoutDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Forwards the source timer unchanged; a null delegate, possible only before wiring
		/// finishes, drops the call.
		/// </summary>
		public void Timeout(Decal.Interop.Input.Timer source)
		{
			if (!(m_TimeoutDelegate == null))
				m_TimeoutDelegate(source);
		}
	}
	
	internal sealed partial class ITimerEvents_EventProvider : Decal.Interop.Input.ITimerEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the timer event interface given as raw bytes and
		/// starts an empty sink list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid pointGuid = new System.Guid(new byte[] { 16, 80, 242, 187, 254, 80, 152, 67, 187, 120, 191, 139, 157, 57, 41, 21 });
			m_ConnectionPointContainer.FindConnectionPoint(ref pointGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Advises a new sink per handler, then stores cookie and delegate and records it; Init
		/// runs first if no connection is live.
		/// </summary>
		public void add_Timeout(Decal.Interop.Input.ITimerEvents_TimeoutEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.ITimerEvents_SinkHelper sinkHelper = new Decal.Interop.Input.ITimerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_TimeoutDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes one matching Timeout sink per call; an unknown handler or an empty provider
		/// leaves all state untouched.
		/// </summary>
		public void remove_Timeout(Decal.Interop.Input.ITimerEvents_TimeoutEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.ITimerEvents_SinkHelper sinkHelper = (Decal.Interop.Input.ITimerEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (!(sinkHelper.m_TimeoutDelegate == null) && sinkHelper.m_TimeoutDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Reached only when the pre-removal count was 1, so releasing here
								// never strands other advised sinks.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Joins the events of ITimerEvents_Event to the add and remove methods above.
		/// </summary>
		event Decal.Interop.Input.ITimerEvents_TimeoutEventHandler Decal.Interop.Input.ITimerEvents_Event.Timeout { add { add_Timeout(value); } remove { remove_Timeout(value); } }

		/// <summary>
		/// Stores the container only; a failing cast throws here, before any Advise.
		/// </summary>
		public ITimerEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~ITimerEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						Decal.Interop.Input.ITimerEvents_SinkHelper sinkHelper = (Decal.Interop.Input.ITimerEvents_SinkHelper) m_aEventSinkHelpers[index];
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
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
	
    /// <summary>
    /// Window-message hook sink; Message forwards the hook and message objects exactly as the
    /// native side passes them.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IWinMsgHookEvents_SinkHelper : IWinMsgHookEvents
	{
		internal IWinMsgHookEvents_SinkHelper() {}

		public IWinMsgHookEvents_MessageEventHandler m_MessageDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Null only during the brief wiring gap in add_Message, in which case the message is not
		/// delivered to managed code.
		/// </summary>
		public void Message(Decal.Interop.Input.WinMsgHook hook, Decal.Interop.Input.WndMsg message)
		{
			if (!(m_MessageDelegate == null))
				m_MessageDelegate(hook, message);
		}
	}
	
	internal sealed partial class IWinMsgHookEvents_EventProvider : Decal.Interop.Input.IWinMsgHookEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup pattern as the other providers, using the hook event interface ID given
		/// as raw bytes.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid pointGuid = new System.Guid(new byte[] { 232, 46, 62, 126, 6, 30, 253, 76, 135, 217, 228, 174, 171, 76, 254, 49 });
			m_ConnectionPointContainer.FindConnectionPoint(ref pointGuid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// One sink per handler, advised under the lock; the returned cookie is kept on the sink
		/// for the matching remove.
		/// </summary>
		public void add_Message(Decal.Interop.Input.IWinMsgHookEvents_MessageEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				Decal.Interop.Input.IWinMsgHookEvents_SinkHelper sinkHelper = new Decal.Interop.Input.IWinMsgHookEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MessageDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Detaches the first sink whose Message delegate equals the handler; later duplicates stay
		/// advised.
		/// </summary>
		public void remove_Message(Decal.Interop.Input.IWinMsgHookEvents_MessageEventHandler handler)
		{
			lock (this)
			{
				if (!(m_aEventSinkHelpers == null))
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do {
							Decal.Interop.Input.IWinMsgHookEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IWinMsgHookEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (!(sinkHelper.m_MessageDelegate == null) && sinkHelper.m_MessageDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The pre-removal count of 1 means the list is empty now; the
								// connection point is then released and both fields reset so a
								// later add runs Init.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
					}
				}
			}
		}

		/// <summary>
		/// Joins the events of IWinMsgHookEvents_Event to the add and remove methods above.
		/// </summary>
		event Decal.Interop.Input.IWinMsgHookEvents_MessageEventHandler Decal.Interop.Input.IWinMsgHookEvents_Event.Message { add { add_Message(value); } remove { remove_Message(value); } }

		/// <summary>
		/// Holds the container for later lookups; nothing is advised until add_Message is first
		/// called.
		/// </summary>
		public IWinMsgHookEvents_EventProvider(System.Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point. Failures are
		/// swallowed, as a finalizer must not throw.
		/// </summary>
		~IWinMsgHookEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						Decal.Interop.Input.IWinMsgHookEvents_SinkHelper sinkHelper = (Decal.Interop.Input.IWinMsgHookEvents_SinkHelper) m_aEventSinkHelpers[index];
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
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
