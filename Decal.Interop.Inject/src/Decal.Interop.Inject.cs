/*
 * Declares the COM interop surface for the native Inject library: dispatch and vtable interfaces,
 * coclasses, event sink types, and the structs and enums they pass. Classes marked ComImport have
 * only extern members, so each call goes through the runtime to the native object named by the
 * class Guid. Each coclass interface (View, Pager and the others) uses CoClass to name the class
 * that `new` creates. Events come from the class's ComSourceInterfaces entry, and the matching
 * *_Event interface routes subscriptions through an event provider. Structs use sequential or
 * explicit layout with fixed packing, so their memory matches the native side when passed by ref.
 */
using System;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
    /// <summary>
    /// Dual interface, so calls can bind through the vtable in declaration order or through
    /// IDispatch by DispId. get_Position and set_Position share one DispId because they are the get
    /// and put halves of one property.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F3B54A0C-61B9-4B7A-9FD8-82B0477FB7D9")]
    public interface IViewDisp
    {
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_ControlEx([MarshalAs(UnmanagedType.BStr)] string strName, ref Guid ifaceid);
        [DispId(0x60020005)]
        void Alert();
        [DispId(0x60020006)]
        void SetIcon(int icon, [Optional, MarshalAs(UnmanagedType.Struct)] object iconLibrary);
        [DispId(0x60020007)]
        void Activate();
        [DispId(0x60020008)]
        void Deactivate();
        [DispId(0x60020009)]
        void set_Position([In, Out] ref Interop.Core.tagRECT pVal);
        [DispId(0x60020009)]
        Interop.Core.tagRECT get_Position();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface, so events arrive by DispId and
    /// declaration order does not matter. PreserveSig stops the runtime from turning return values
    /// into HRESULT exceptions.
    /// </summary>
    [ComImport, Guid("4B7B19D5-61A2-4AB0-8B1B-381A303A937F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IViewEvents
    {
        [DispId(8), PreserveSig]
        void OnActivate();
        [PreserveSig, DispId(9)]
        void OnDeactivate();
        /// <summary>
        /// Size is the only event here with a result; the bool is handed back to the native caller.
        /// </summary>
        [DispId(13), PreserveSig]
        bool Size();
        [PreserveSig, DispId(14)]
        void Sizing([In] int left, int top, int width, int height);
    }

    /// <summary>
    /// The delegates are hidden from COM and match the IViewEvents methods one for one, so the
    /// event provider can forward each dispatch call to them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IViewEvents_OnActivateEventHandler();

    [ComVisible(false)]
    public delegate void IViewEvents_OnDeactivateEventHandler();

    /// <summary>
    /// If several handlers are attached, a multicast delegate returns only the last handler's bool.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IViewEvents_SizeEventHandler();

    [ComVisible(false)]
    public delegate void IViewEvents_SizingEventHandler([In] int left, int top, int width, int height);

    /// <summary>
    /// InterfaceIsIUnknown makes this an IUnknown-only vtable interface, so the position of each
    /// method is its slot number. Reordering or inserting members breaks calls from native code.
    /// </summary>
    [Guid("A68BE455-C241-49C5-9F8A-070E4CBE430F"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWindowsMessageSink
    {
        /// <summary>
        /// Without PreserveSig the native method returns an HRESULT and the bool comes back as an
        /// out-value. A failing HRESULT surfaces as a .NET exception.
        /// </summary>
        bool WindowMessage(int HWND, short uMsg, int wParam, int lParam);
        void WindowMessageEnd();
    }

    /// <summary>
    /// Creatable coclass. ClassInterfaceType.None means no automatic class interface is made, so
    /// callers go through IInjectService or InjectService.
    /// </summary>
    [Guid("FEFE5CAB-10E4-404F-AD4D-184BCB506099"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InjectServiceClass : Interop.Core.IInjectService, InjectService
    {
        public virtual extern object Site { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        public virtual extern void InitPlugin([MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    }

    /// <summary>
    /// Pack 2 over three shorts gives a 6-byte struct with no padding: vkey at 0, ctrl at 2, shift
    /// at 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct KeyState
    {
        public short vkey;
        public short ctrl;
        public short shift;
    }

    [ClassInterface(ClassInterfaceType.None), Guid("6FEA2219-7438-4F76-8165-C47AA060D811"), ComImport]
    public class LayerClass : ILayerSite, Layer
    {
        public virtual extern void Destroy();
        public virtual extern void CreateChild(ref LayerParams @params, [MarshalAs(UnmanagedType.Interface)] ILayer pSink);
        /// <summary>
        /// The caller passes the interface id and an object slot by ref, and the native side fills
        /// the slot. GetParentSink follows the same pattern.
        /// </summary>
        public virtual extern void GetSink(ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] ref object ppvItf);
        public virtual extern void Invalidate();
        public virtual extern void Reformat();
        public virtual extern void GetParentSink(ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] ref object ppvItf);
        public virtual extern Interop.Core.tagRECT get_Position();
        public virtual extern void set_Position([In] ref Interop.Core.tagRECT pVal);
        public virtual extern void CaptureKeyboard();
        /// <summary>
        /// The default of false is applied at the C# call site at compile time.
        /// </summary>
        public virtual extern bool IsChild([MarshalAs(UnmanagedType.Interface)] Layer pSite, bool bTestUnclipped = false);
        /// <summary>
        /// nID names the timer, so EndTimer must receive the same id to stop it.
        /// </summary>
        public virtual extern void StartTimer(int nID, int nInterval);
        public virtual extern void EndTimer(int nID);
        public virtual extern void moveToFront();
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LayerParams
    {
        public int ID;
        public Interop.Core.tagRECT pos;
        public int render;
    }

    /// <summary>
    /// The ILayer field is marshaled as a COM interface pointer. Each tagPOINT is two ints (8
    /// bytes), and the two shorts share the last 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MouseState
    {
        [MarshalAs(UnmanagedType.Interface)]
        public ILayer over;
        public tagPOINT screen;
        public tagPOINT client;
        public short ctrl;
        public short shift;
    }

    /// <summary>
    /// The ComSourceInterfaces string is a double-null-terminated list naming IPagerEvents as the
    /// event source. IControl members are implemented explicitly beside the public IPager ones.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C79E2F76-06F8-4CD0-A613-4829237D297D"), ComSourceInterfaces("Decal.Interop.Inject.IPagerEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class PagerClass : IPager, Pager, IPagerEvents_Event, IControl
    {
        /// <summary>
        /// posType decides whether nIndex is read as a position or as a control ID.
        /// </summary>
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        public virtual extern void FinishCommand();
        public virtual extern void ScrollTo(ref tagPOINT ppt);
        public virtual extern tagPOINT get_Offset();
        public virtual extern void set_Offset([In] ref tagPOINT pVal);
        public virtual extern void CreateClient([MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// Reached only through an IControl reference; calls through PagerClass or IPager bind to
        /// the public DestroyChild above.
        /// </summary>
        extern void global::Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);

        extern int global::Decal.Interop.Inject.IControl.ID { get; }
        extern int global::Decal.Interop.Inject.IControl.ChildCount { get; }
        /// <summary>
        /// Two-key indexer: a child is looked up by index or by ID, as posType selects.
        /// </summary>
        extern global::Decal.Interop.Inject.IControl global::Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType = ePositionType.ePositionByIndex] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Adding a handler makes the runtime advise a sink on the IPagerEvents connection point.
        /// </summary>
        public virtual extern event IPagerEvents_DestroyEventHandler Destroy;
        public virtual extern event IPagerEvents_ChangeEventHandler Change;
        public virtual extern event IPagerEvents_GetNextPositionEventHandler GetNextPosition;
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("B2FBD583-B64C-4DFC-BAAA-34B8C21482F8")]
    public class PluginSiteClass : IPluginSite, PluginSite
    {
        /// <summary>
        /// FHidden hides the method from type-library browsers; it stays callable.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void UnloadPlugin(int nID);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Canvas GetPrimarySurface();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Get3DDevice(ref Guid ifaceid);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImageCache LoadBitmapFile([MarshalAs(UnmanagedType.BStr)] string strFilename);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IIconCache GetIconCache(ref tagSIZE psz);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImageCache LoadBitmapPortal(int nFile);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFontCache DecalCreateFont([MarshalAs(UnmanagedType.BStr)] string szFaceName, int nHeight, int dwFlags);
        /// <summary>
        /// Fills the caller's tagSIZE in place instead of returning a value.
        /// </summary>
        public virtual extern void GetScreenSize(ref tagSIZE sz);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Canvas CreateCanvas(ref tagSIZE psz);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View CreateView([MarshalAs(UnmanagedType.BStr)] string Title, ref ViewParams pParams, [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View LoadView([MarshalAs(UnmanagedType.BStr)] string strSchema);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImageCache CreateBrushImage(int nColor);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImageCache LoadImageSchema([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFontCache CreateFontSchema(int nDefHeight, int nDefOptions, [MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        public virtual extern int LoadResourceModule([MarshalAs(UnmanagedType.BStr)] string strLibrary);
        /// <summary>
        /// Returns a late-bound IDispatch object for the given ProgID string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_NetworkFilter([MarshalAs(UnmanagedType.BStr)] string strProgID);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern View LoadViewObject([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        public virtual extern int QueryKeyboardMap([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        public virtual extern void RedrawBar();
    }

    /// <summary>
    /// Eight ints under Pack 4 make a 32-byte struct with no padding, passed by ref to CreateView.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ViewParams
    {
        public int icon;
        public int iconLibrary;
        public int left;
        public int top;
        public int width;
        public int height;
        public int Alpha;
        public int state;
    }

    /// <summary>
    /// fContext sits at offset 0 and the 4-byte union at offset 4, 8 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _RemotableHandle
    {
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Both fields sit at offset 0, so this is a 4-byte union: writing hInproc also changes
    /// hRemote.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    public enum eAlphaBlendOptions
    {
        eAlphaBlendSoftware = 1,
        eAlphaBlendGDIPlus = 2
    }

    /// <summary>
    /// The values are separate bits, so they can be combined, e.g. eMelee | eMagic = 10. With no
    /// [Flags] attribute, ToString prints 10, not the names.
    /// </summary>
    public enum eCombatState
    {
        ePeace = 1,
        eMelee = 2,
        eMissile = 4,
        eMagic = 8
    }

    /// <summary>
    /// Starts at 0, so a default-initialized value is eCtlButton.
    /// </summary>
    public enum eDefaultControlType
    {
        eCtlButton,
        eCtlPager
    }

    public enum eDrawTextExFlags
    {
        eAA = 1,
        eOutlined = 2
    }

    public enum eFontJustify
    {
        eFontLeft,
        eFontRight,
        eFontCenter
    }

    public enum eFontOptions
    {
        eFontBold = 1,
        eFontItalic = 2,
        eFontUnderline = 4
    }

    public enum eInputStatus
    {
        eInputIdle,
        eInputWaiting,
        eInputRunning,
        eInputPaused
    }

    /// <summary>
    /// Capability bits: a sink reporting window messages and rendering gives 1 | 4 = 5.
    /// </summary>
    public enum eManagerSinkCaps
    {
        eManagerSinkCapWindowMessage = 1,
        eManagerSinkCapPlugin = 2,
        eManagerSinkCapRender = 4,
        eManagerSinkCapRender3D = 8
    }

    /// <summary>
    /// eStateMax is 0, so an uninitialized field reads as the maximized state.
    /// </summary>
    public enum eMinMaxState
    {
        eStateMax,
        eStateMin
    }

    public enum eMouseInput
    {
        eMouseLeftClick,
        eMouseRightClick,
        eMouseLeftDoubleClick,
        eMouseRightDoubleClick
    }

    /// <summary>
    /// Passed with an index argument to tell the callee how to read it.
    /// </summary>
    public enum ePositionType
    {
        ePositionByIndex,
        ePositionByID
    }

    /// <summary>
    /// Single-bit values meant for OR-ing; no member uses 4 or 16.
    /// </summary>
    public enum eRenderOptions
    {
        eRenderClipped = 1,
        eRenderNext = 2,
        eRenderTransparent = 8,
        eRenderReformatNext = 32
    }

    public enum eViewFlags
    {
        eTransparent = 1
    }

    /// <summary>
    /// Subscribing to the four events goes through the IViewEvents_Event provider.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19BF46E4-5CB8-4CFC-A17A-8E6673E60ABF"), ComSourceInterfaces("Decal.Interop.Inject.IViewEvents\0\0")]
    public class ViewClass : IView, View, IViewEvents_Event
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_ControlEx([MarshalAs(UnmanagedType.BStr)] string strName, ref Guid ifaceid);
        public virtual extern void Alert();
        public virtual extern void SetIcon(int icon, [Optional, MarshalAs(UnmanagedType.Struct)] object iconLibrary);
        public virtual extern void Activate();
        public virtual extern void Deactivate();
        public virtual extern void set_Position([In, Out] ref Interop.Core.tagRECT pVal);
        public virtual extern Interop.Core.tagRECT get_Position();
        /// <summary>
        /// Parses the XML source into a control under pParent, using nID as its ID, and returns an
        /// int.
        /// </summary>
        public virtual extern int LoadControl([MarshalAs(UnmanagedType.Interface)] Layer pParent, int nID, [MarshalAs(UnmanagedType.IUnknown)] object pXMLSource);
        public virtual extern void LoadSchema([MarshalAs(UnmanagedType.BStr)] string strXMLSchema);
        public virtual extern event IViewEvents_OnActivateEventHandler OnActivate;
        public virtual extern event IViewEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IViewEvents_SizeEventHandler Size;
        public virtual extern event IViewEvents_SizingEventHandler Sizing;
    }

    /// <summary>
    /// Coclass interfaces: each carries the GUID of its class's default interface, and the events
    /// of the class's source interface where it has one.
    /// </summary>
    [ComImport, Guid("9241862D-BA71-4317-8166-3A3E61CE3E5F"), CoClass(typeof(CanvasClass))]
    public interface Canvas : ICanvas
    {
    }

    /// <summary>
    /// Adds the ICommandEvents events to IButton, so Button exposes Hit, Unhit and the other
    /// command events directly.
    /// </summary>
    [ComImport, Guid("0F5765A4-9F83-4077-8884-6CBDDCE348F7"), CoClass(typeof(ButtonClass))]
    public interface Button : IButton, ICommandEvents_Event
    {
    }

    /// <summary>
    /// Extends the Core IInjectService, so `new InjectService()` yields InjectServiceClass through
    /// that interface.
    /// </summary>
    [ComImport, Guid("47761792-2520-4802-8548-5CA580697614"), CoClass(typeof(InjectServiceClass))]
    public interface InjectService : Interop.Core.IInjectService
    {
    }

    [ComImport, Guid("5B7E9D99-BB3A-475D-842D-43EBEA8284EA"), CoClass(typeof(LayerClass))]
    public interface Layer : ILayerSite
    {
    }

    [ComImport, Guid("BD9FC464-C0D8-4823-8255-E818F8836B08"), CoClass(typeof(PagerClass))]
    public interface Pager : IPager, IPagerEvents_Event
    {
    }

    [ComImport, Guid("E9D10D39-63A9-478B-81FE-0045BA0593EF"), CoClass(typeof(PluginSiteClass))]
    public interface PluginSite : IPluginSite
    {
    }

    [ComImport, Guid("A2AE18B7-85C9-451C-8CC3-D0FFE6B86EEB"), CoClass(typeof(ViewClass))]
    public interface View : IView, IViewEvents_Event
    {
    }

    /// <summary>
    /// BrushImageClass lists IBrushImage beside IImageCache and holds only IImageCache's members.
    /// The files give it no GUID of its own, so it is declared here as IImageCache under that name.
    /// </summary>
    public interface IBrushImage : IImageCache
    {
    }

    /// <summary>
    /// Unlike the coclass interfaces above, it has no Guid or ComImport of its own.
    /// </summary>
    [CoClass(typeof(BrushImageClass))]
    public interface BrushImage : IBrushImage
    {
    }

    /// <summary>
    /// The .NET events of each source interface, one per method. Subscribing runs through the
    /// provider named here, which advises a sink helper on the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IViewEvents), typeof(IViewEvents_EventProvider))]
    public interface IViewEvents_Event
    {
        /// <summary>
        /// OnActivate maps to DispId 8 in IViewEvents.
        /// </summary>
        event IViewEvents_OnActivateEventHandler OnActivate;
        event IViewEvents_OnDeactivateEventHandler OnDeactivate;
        event IViewEvents_SizeEventHandler Size;
        event IViewEvents_SizingEventHandler Sizing;
    }

    /// <summary>
    /// Same pattern for IPagerEvents: each event matches one method of the source interface.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IPagerEvents), typeof(IPagerEvents_EventProvider))]
    public interface IPagerEvents_Event
    {
        event IPagerEvents_DestroyEventHandler Destroy;
        event IPagerEvents_ChangeEventHandler Change;
        event IPagerEvents_GetNextPositionEventHandler GetNextPosition;
    }

    /// <summary>
    /// Button's events; the names Destroy here and in IPagerEvents_Event stay apart because the
    /// delegate types differ.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ICommandEvents), typeof(ICommandEvents_EventProvider))]
    public interface ICommandEvents_Event
    {
        event ICommandEvents_DestroyEventHandler Destroy;
        event ICommandEvents_HitEventHandler Hit;
        event ICommandEvents_UnhitEventHandler Unhit;
        event ICommandEvents_AcceptedEventHandler Accepted;
        event ICommandEvents_CanceledEventHandler Canceled;
    }

    /// <summary>
    /// Two ints, 8 bytes, laid out like the Win32 POINT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// cx and cy are width and height, 8 bytes, filled by ref in GetScreenSize and read by
    /// CreateCanvas and GetIconCache.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagSIZE
    {
        public int cx;
        public int cy;
    }
}
