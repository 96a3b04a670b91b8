/*
 * Declares the managed COM interop surface for a message component, a network-filter contract, a
 * filter lookup service and a web request object, so that .NET code can call them directly.
 * IMessageFactory.CreateMessage wraps a buffer address and size in an IMessage2. Fields of that
 * message are read by key or index through the indexer, get_Struct and get_RawValue.
 * IMessage2.Begin returns a MessageRoot whose get_Next* calls read values in sequence.
 * INetworkFilter2 is the vtable contract a filter implements to receive server and client messages
 * along with the NetService. WebRequest issues GET and POST calls and reports back through the
 * Begin and End events, which are routed into IWebRequestEvents_SinkHelper.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

namespace Decal.Interop.Net
{
    #region IMessage
    /// <summary>
    /// Being dual, this interface can be bound either through its vtable in declaration order or
    /// late-bound by DispId through IDispatch, so both the member order and the DispId values have
    /// to match the component's type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("23EE0804-EAC7-493B-BB9D-2298FD44FFA1")]
    [ComImport]
    public interface IMessage
    {
        #region Interface Properties
        [DispId(0x60020000)]
        int Type
        {
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Under default interop marshaling the byte[] return arrives as a SAFEARRAY of bytes and
        /// is copied into a new managed array on each read.
        /// </summary>
        [DispId(0x60020001)]
        byte[] RawData
        {
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The key is marshaled as a VARIANT, so any value that converts to a VARIANT can be
        /// passed; the component decides which keys it accepts. The result also comes back as a
        /// VARIANT, unboxed to object.
        /// </summary>
        [DispId(0x60020002)]
        [IndexerName("Value")]
        object this[
                [MarshalAs(UnmanagedType.Struct)]
                object vElement]
        {
            [DispId(0x60020002)]
            [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Count has a higher DispId than get_Struct but sits before it, so its vtable slot comes
        /// from declaration order, not from the DispId; moving it would change the slot that
        /// early-bound callers use.
        /// </summary>
        [DispId(0x60020006)]
        int Count
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        #region Interface Methods
        /// <summary>
        /// SpecialName together with the get_ prefix marks a parameterized COM property, which C#
        /// cannot declare, so it is exposed as a method taking the key.
        /// </summary>
        [DispId(0x60020003)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessageMember get_Struct(
            [MarshalAs(UnmanagedType.Struct)]
            object vElement);

        /// <summary>
        /// Returns the bytes for a single element selected by a VARIANT key, in the same way the
        /// indexer selects its value.
        /// </summary>
        [DispId(0x60020004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] get_RawValue(
            [MarshalAs(UnmanagedType.Struct)]
            object vElement);

        /// <summary>
        /// The field name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [DispId(0x60020005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldName(int Index);
        #endregion
    }
    #endregion

    #region IMessage2
    /// <summary>
    /// COM interop does not flatten inherited interfaces into one vtable, so every IMessage member
    /// is declared again here in the same order, ahead of Begin; with that, Begin lands in the slot
    /// just after them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("38AFE740-9189-4F7C-8DE2-E61087DD9F19")]
    [ComImport]
    public interface IMessage2 : IMessage
    {
        #region Interface Properties
        [DispId(0x60020000)]
        int Type
        {
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020001)]
        byte[] RawData
        {
            [DispId(0x60020001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020002)]
        [IndexerName("Value")]
        object this[
                [MarshalAs(UnmanagedType.Struct)]
                object vElement]
        {
            [DispId(0x60020002)]
            [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(0x60020006)]
        int Count
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        #region Interface Methods
        [DispId(0x60020003)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IMessageMember get_Struct(
            [MarshalAs(UnmanagedType.Struct)]
            object vElement);

        [DispId(0x60020004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new byte[] get_RawValue(
            [MarshalAs(UnmanagedType.Struct)]
            object vElement);

        [DispId(0x60020005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string get_FieldName(int Index);

        /// <summary>
        /// Returns a MessageRoot, which implements IMessageIterator, so this message's values can
        /// be read one after another through get_Next*.
        /// </summary>
        [DispId(0x60030000)]
        MessageRoot Begin
        {
            [DispId(0x60030000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
    }
    #endregion

    #region IMessageFactory
    /// <summary>
    /// Turns raw bytes into a parsed IMessage2 through one call, so callers get the richer
    /// interface directly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("2D030423-5D22-4100-8C3A-6BF721C4DE50")]
    [ComImport]
    public interface IMessageFactory
    {
        #region Interface Methods
        /// <summary>
        /// pData carries the buffer address as an int and size its length, and outgoing is a flag
        /// passed straight through to the component; the result is an IMessage2 interface pointer.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessage2 CreateMessage(
                int pData, 
                int size, bool outgoing);
        #endregion
    }
    #endregion

    #region IMessageIterator
    /// <summary>
    /// Each get_Next* call takes a Name as a BSTR and returns a value of the type its name states:
    /// string, int, double, a nested MessageRoot or a 64-bit unsigned value.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("853BFE61-6C14-4244-8B96-96F0C9647DE6")]
    [ComImport]
    public interface IMessageIterator
    {
        #region Interface Methods
        [DispId(0x60020004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NextString(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x60020005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_NextInt(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x60020006)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_NextFloat(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        /// <summary>
        /// Returns another MessageRoot, so nested objects are read with the same iterator calls,
        /// one level per object.
        /// </summary>
        [DispId(0x60020007)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MessageRoot get_NextObject(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        /// <summary>
        /// Has no SpecialName, so it appears as an ordinary method rather than a property accessor.
        /// </summary>
        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [DispId(0x6002000B)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong get_NextQWord(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);
        #endregion
    }
    #endregion

    #region IMessageMember
    /// <summary>
    /// Has the same shape as IMessage for indexed access, and adds two integer offsets that the
    /// component reports for the member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("05D14E34-0A23-4A9F-95CF-9DB24B3CFB9F")]
    [ComImport]
    public interface IMessageMember
    {
        #region Interface Properties
        [DispId(0x60020000)]
        [IndexerName("Value")]
        object this[
                [MarshalAs(UnmanagedType.Struct)]
                object vIndex]
        {
            [DispId(0x60020000)]
            [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(0x60020004)]
        int Count
        {
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020005)]
        int BeginOffset
        {
            [DispId(0x60020005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(0x60020006)]
        int EndOffset
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        #region Interface Methods
        [DispId(0x60020001)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] get_RawValue(
                [MarshalAs(UnmanagedType.Struct)]
                object vIndex);

        /// <summary>
        /// Returns another IMessageMember, so nested structures are walked by calling get_Struct
        /// again on each result.
        /// </summary>
        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FDefaultCollelem)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessageMember get_Struct(
                [MarshalAs(UnmanagedType.Struct)]
                object vIndex);

        [DispId(0x60020003)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FieldName(int Index);
        #endregion
    }
    #endregion

    #region INetService
    /// <summary>
    /// InterfaceIsIUnknown makes this a vtable-only interface without DispIds. Here method order
    /// alone defines the binding.
    /// </summary>
    [Guid("AA405035-E001-4CC3-B43A-156206843D64")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetService
    {
        #region Interface Methods
        /// <summary>
        /// The result is marshaled as IDispatch and surfaces as object, so callers either cast it
        /// to a known interface or use late binding.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_FilterVB(
                [MarshalAs(UnmanagedType.BStr)]
                string strProgID);
        #endregion
    }
    #endregion

    #region INetworkFilter
    /// <summary>
    /// The older filter contract has a single method, DispId 1, which receives the base IMessage
    /// rather than IMessage2.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("B04FC03E-504A-4711-AB82-6258149AB8E9")]
    [ComImport]
    public interface INetworkFilter
    {
        #region Interface Methods
        [DispId(0x00000001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dispatch(
                [MarshalAs(UnmanagedType.Interface)]
                IMessage Message);
        #endregion
    }
    #endregion

    #region INetworkFilter2
    /// <summary>
    /// Because the interface is vtable-only, the four methods are bound by their order:
    /// DispatchServer, DispatchClient, Initialize, Terminate. Reordering them would invoke the
    /// wrong slot on the native side.
    /// </summary>
    [Guid("07F65937-387A-4539-8745-5603A2E029B1")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INetworkFilter2
    {
        #region Interface Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DispatchServer(
                [MarshalAs(UnmanagedType.Interface)]
                IMessage2 Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DispatchClient(
                [MarshalAs(UnmanagedType.Interface)]
                IMessage2 Message);

        /// <summary>
        /// Hands the filter the NetService interface, through which get_FilterVB can look up other
        /// filters by ProgID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
                [MarshalAs(UnmanagedType.Interface)]
                NetService pService);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();
        #endregion
    }
    #endregion

    #region IWebRequest
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("03F3E2D0-7026-4C11-988A-4B3C58C71917")]
    [ComImport]
    public interface IWebRequest
    {
        #region Interface Methods
        /// <summary>
        /// The URL goes out as a BSTR, and the result is delivered through the End event.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Get(
                [MarshalAs(UnmanagedType.BStr)]
                string strURL);

        /// <summary>
        /// Both the URL and the post data are passed as BSTRs.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Post(
                [MarshalAs(UnmanagedType.BStr)]
                string strURL, [MarshalAs(UnmanagedType.BStr)]
                string strPostData);
        #endregion
    }
    #endregion

    #region IWebRequestEvents
    /// <summary>
    /// InterfaceIsIDispatch: this is an outgoing event interface, and the component calls it by
    /// DispId 1 (Begin) and 2 (End).
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("EEFA38DC-15B2-4232-B5BE-5A9ECB8E1A58")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWebRequestEvents
    {
        #region Interface Methods
        [DispId(0x00000001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Begin();

        /// <summary>
        /// Carries an integer result code and a text value, both delivered to any handler attached
        /// to End.
        /// </summary>
        [DispId(0x00000002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void End(
                int nResultCode, [MarshalAs(UnmanagedType.BStr)]
                string strText);
        #endregion
    }
    #endregion

    #region IWebRequestEvents_Event
    /// <summary>
    /// The .NET events of the source interface IWebRequestEvents, one per method. Subscribing runs
    /// through IWebRequestEvents_EventProvider, which advises a sink on the connection point.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(IWebRequestEvents), typeof(IWebRequestEvents_EventProvider))]
    public interface IWebRequestEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler on this event goes through the provider named in
        /// ComEventInterface, not through a delegate field on the object.
        /// </summary>
        event IWebRequestEvents_BeginEventHandler Begin;
        event IWebRequestEvents_EndEventHandler End;
    }
    #endregion

    #region MessageRoot
    /// <summary>
    /// Coclass interface of MessageRootClass. It carries the GUID of IMessageIterator.
    /// </summary>
    [Guid("853BFE61-6C14-4244-8B96-96F0C9647DE6"), CoClass(typeof(MessageRootClass))]
    [ComImport]
    public interface MessageRoot : IMessageIterator
    {
    }
    #endregion

    #region MessageRootClass
    /// <summary>
    /// With ClassInterfaceType.None the coclass exposes only the interfaces it lists. The extern
    /// members forward to the COM object.
    /// </summary>
    [Guid("7A85E352-B133-4AB5-A9DA-85978005BF88")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MessageRootClass : IMessageIterator, MessageRoot
    {
        #region Declarations

        /// <summary>
        /// Each extern member has no managed body. Because of InternalCall, the runtime forwards
        /// the call to the underlying COM object, and the DispIds have to match those on
        /// IMessageIterator.
        /// </summary>
        [DispId(0x60020004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NextString(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x60020005)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_NextInt(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x60020006)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_NextFloat(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x60020007)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MessageRoot get_NextObject(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);

        [DispId(0x6002000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [DispId(0x6002000B)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ulong get_NextQWord(
                [MarshalAs(UnmanagedType.BStr)]
                string Name);
        #endregion
    }
    #endregion

    #region NetService
    /// <summary>
    /// Coclass interface of NetServiceClass. It carries the GUID of INetService.
    /// </summary>
    [Guid("AA405035-E001-4CC3-B43A-156206843D64"), CoClass(typeof(NetServiceClass))]
    [ComImport]
    public interface NetService : INetService
    {
    }
    #endregion

    #region NetServiceClass
    /// <summary>
    /// FCanCreate marks the class as creatable, and the CoClass attribute on NetService lets `new
    /// NetService()` in C# create a NetServiceClass instance.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C8C406F8-BA2E-4964-8B04-FF38394A8E0E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class NetServiceClass : INetService, NetService
    {
        #region Declarations

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_FilterVB(
                [MarshalAs(UnmanagedType.BStr)]
                string strProgID);
        #endregion
    }
    #endregion

    #region WebRequest
    /// <summary>
    /// Coclass interface of WebRequestClass. It carries the GUID of IWebRequest and the events of
    /// IWebRequestEvents.
    /// </summary>
    [Guid("03F3E2D0-7026-4C11-988A-4B3C58C71917"), CoClass(typeof(WebRequestClass))]
    [ComImport]
    public interface WebRequest : IWebRequest, IWebRequestEvents_Event
    {
    }
    #endregion

    #region WebRequestClass
    /// <summary>
    /// ComSourceInterfaces lists the event source interface by name in a string that is
    /// null-separated and ends with a double null, so this class raises the IWebRequestEvents
    /// events.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("15631E36-55CB-4D16-ADE7-74D9F8A5F4B6")]
    [ComSourceInterfaces("Decal.Interop.Net.IWebRequestEvents\0\0")]
    public class WebRequestClass : IWebRequest, WebRequest, IWebRequestEvents_Event
    {
        #region Declarations

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void Get(
                [MarshalAs(UnmanagedType.BStr)]
                string strURL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void Post(
                [MarshalAs(UnmanagedType.BStr)]
                string strURL, [MarshalAs(UnmanagedType.BStr)]
                string strPostData);

        /// <summary>
        /// Extern events rely on the runtime to carry add and remove through
        /// IWebRequestEvents_Event to its event provider.
        /// </summary>
        public virtual extern event IWebRequestEvents_BeginEventHandler Begin;

        public virtual extern event IWebRequestEvents_EndEventHandler End;
        #endregion
    }
    #endregion

    /// <summary>
    /// Acts as the callback object the component calls for IWebRequestEvents. It relays each call
    /// to the delegate stored for it, so one sink serves one connection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IWebRequestEvents_SinkHelper : IWebRequestEvents
    {
        #region Fields
        /// <summary>
        /// Holds the connection cookie for this sink and stays 0 until it is assigned; the same
        /// cookie is needed later to disconnect the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// These fields are public so the event provider can set and clear them, and a null field
        /// means that event has no handler.
        /// </summary>
        public IWebRequestEvents_BeginEventHandler m_BeginDelegate;

        public IWebRequestEvents_EndEventHandler m_EndDelegate;

        #endregion

        #region Proxy Methods

        public void Begin()
        {
            // Checking for null first means a Begin raised with no handler attached is ignored
            // rather than throwing NullReferenceException back into the component.
            if (m_BeginDelegate != null)
            {
                m_BeginDelegate();
            }
        }

        public void End(int nResultCode, string strText)
        {
            // nResultCode and strText are passed along unchanged, and the call is skipped when no
            // End handler is set.
            if (m_EndDelegate != null)
            {
                m_EndDelegate(nResultCode, strText);
            }
        }

        #endregion

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink; it starts
        /// with cookie 0 and no delegates.
        /// </summary>
        internal IWebRequestEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeginDelegate = null;
            m_EndDelegate = null;
        }
    }

    // Delegate declarations.
    
    [ComVisible(false)]
    public delegate void IWebRequestEvents_BeginEventHandler();

    /// <summary>
    /// strText is marshaled from a BSTR, the same way the IWebRequestEvents.End parameter is.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWebRequestEvents_EndEventHandler(int nResultCode, [MarshalAs(UnmanagedType.BStr)]string strText);
}
