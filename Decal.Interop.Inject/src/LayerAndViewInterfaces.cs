/*
 * Declares managed views of native COM interfaces covering layers, views, panels, pagers, plugins
 * and a 3D scene hook. No managed code runs here. The runtime builds a wrapper for each
 * [ComImport] interface, and each call goes straight to the native object. For the IUnknown-based
 * interfaces, a call binds by declaration position, so member order must match the native vtable
 * exactly. IPagerEvents is the exception: it is dispatched by DispId, and the three delegates
 * below mirror its members one for one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
    /// <summary>
    /// Method names do not matter to the native side; slot position does. Inserting or reordering
    /// any of these seven members would send every later call to the wrong native function.
    /// </summary>
    [Guid("5014E0B2-9156-412C-946D-9D4BAA9F4C51")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerMouse
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseEnter(ref MouseState pMouse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseExit(ref MouseState pMouse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDown(ref MouseState pMouse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp(ref MouseState pMouse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove(ref MouseState pMouse);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseDblClk(ref MouseState pMouse);
        /// <summary>
        /// Unlike the handlers above, this takes a raw message number with its wParam and lParam as
        /// plain 32-bit ints, with no MouseState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseEvent(int nMsg, int wParam, int lParam);
    }

    [Guid("22072A97-E5E6-4D91-A344-807235BFA5D8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerPopup
    {
        /// <summary>
        /// Without PreserveSig, the runtime checks the native HRESULT and throws on failure. The
        /// bool seen here is the method's trailing out value, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool PopupCancel(ref MouseState pMouse);
    }

    
    [Guid("D1C71B85-62C2-42A3-AE2E-4BF5A6BE1784")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerRender
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreRender();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void render([MarshalAs(UnmanagedType.Interface)] Canvas pDest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reformat();
        /// <summary>
        /// AdjustRenderArea and HitTest both report through a bool; a failing HRESULT from either
        /// surfaces as an exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AdjustRenderArea([MarshalAs(UnmanagedType.Interface)] Canvas pDest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HitTest(ref tagPOINT pt);
    }

    [Guid("829E0FB2-D0B5-4814-BCF9-6ECFA06C9AED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerSchema
    {
        /// <summary>
        /// The schema is typed only as IUnknown, so any COM object is passed through unchecked and
        /// the native side decides what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SchemaLoad([MarshalAs(UnmanagedType.Interface)] View pView, [MarshalAs(UnmanagedType.IUnknown)] object pXMLSchema);
    }

    
    [Guid("5B7E9D99-BB3A-475D-842D-43EBEA8284EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerSite
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Destroy();
        /// <summary>
        /// The new child is described by a LayerParams struct passed by reference, together with
        /// the ILayer that will back it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateChild(ref LayerParams @params, [MarshalAs(UnmanagedType.Interface)] ILayer pSink);
        /// <summary>
        /// The Guid names the wanted interface. ppvItf is a ref IUnknown so the callee can replace
        /// it, and the caller reads the interface from the variable afterwards. GetParentSink
        /// follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSink(ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] ref object ppvItf);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reformat();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetParentSink(ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] ref object ppvItf);
        /// <summary>
        /// Position is declared as two plain methods rather than a C# property, and each takes its
        /// own slot, getter first. The setter's [In] ref passes the struct by pointer, but changes
        /// made by the callee are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        Decal.Interop.Core.tagRECT get_Position();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Position([In] ref Decal.Interop.Core.tagRECT pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CaptureKeyboard();
        /// <summary>
        /// The C# default of false is filled in by the compiler at the call site; the native method
        /// always receives an explicit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsChild([MarshalAs(UnmanagedType.Interface)] Layer pSite, bool bTestUnclipped = false);
        /// <summary>
        /// Timers are identified by the caller-chosen nID, which is the same value EndTimer takes
        /// to stop one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTimer(int nID, int nInterval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndTimer(int nID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void moveToFront();
    }


    [Guid("5D6B8A1B-321A-479F-9347-55725BDA3DA9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ILayerTimer
    {
        /// <summary>
        /// Receives a timer ID and interval, plus a repeat count, all as ints. Its bool result
        /// comes from the trailing out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool TimerTimeout(int nID, int nInterval, int nReps);
    }
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual, so it can be
    /// called through its vtable or through IDispatch.
    /// </summary>
    [Guid("BD9FC464-C0D8-4823-8255-E818F8836B08")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IPager : IControl
    {
        /// <summary>
        /// If posType is omitted, the compiler supplies ePositionByIndex, so nIndex is read as an
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishCommand();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollTo(ref tagPOINT ppt);
        /// <summary>
        /// Offset is a getter/setter method pair in two consecutive slots. The setter's struct goes
        /// in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        tagPOINT get_Offset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Offset([In] ref tagPOINT pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateClient([MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
    }

    /// <summary>
    /// This is an IDispatch-only interface: calls go through Invoke using the DispIds below, not
    /// declaration order. Changing a DispId breaks the binding.
    /// </summary>
    [Guid("7499EB61-6992-4E21-8A55-CF44D44C0A07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IPagerEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Destroy(int nID);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change(int nID, int nCommand, int nX, int nY);

        /// <summary>
        /// nX and nY are in/out, so whoever implements this can overwrite both coordinates and the
        /// caller sees the new values. The bool is returned directly under PreserveSig.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetNextPosition(int nID, int nCommand, [In, Out] ref int nX, [In, Out] ref int nY);
    }

    /// <summary>
    /// The signature matches IPagerEvents.GetNextPosition, including the in/out coordinates.
    /// ComVisible(false) keeps these delegates out of COM type information.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IPagerEvents_GetNextPositionEventHandler(int nID, int nCommand, [In, Out] ref int nX, [In, Out] ref int nY);

    [ComVisible(false)]
    public delegate void IPagerEvents_ChangeEventHandler(int nID, int nCommand, int nX, int nY);

    [ComVisible(false)]
    public delegate void IPagerEvents_DestroyEventHandler(int nID);

    [Guid("2B52B5CB-9E10-4238-8F62-A501406E3EAB")]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPanel
    {
        /// <summary>
        /// Views are keyed by the int nViewID, which ActivateView, RemoveView, LoadView and
        /// LoadViewEx all take as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddView(int nViewID, [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        
        /// <summary>
        /// ActivateView takes its ViewParams and the int by reference and returns nothing, so any
        /// result from the call must come back through pVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateView(int nViewID, ref ViewParams pParams, ref int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveView(int nViewID);

        /// <summary>
        /// A get-only property takes one vtable slot at this position.
        /// </summary>
        [DispId(1610678275)]
        int ActiveView { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadView(int nViewID, [MarshalAs(UnmanagedType.Interface)] View pView, [MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();

        /// <summary>
        /// Sink is write-only and takes one slot. The value is marshaled as its interface pointer.
        /// </summary>
        [DispId(1610678278)]
        IPanelSink Sink { [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadViewEx(int nViewID, [MarshalAs(UnmanagedType.Interface)] View pView, [MarshalAs(UnmanagedType.IUnknown)] object pSchema, int lViewFlags);

        /// <summary>
        /// Transparent declares both accessors, so it uses two consecutive slots, get then set. Any
        /// member added before it shifts both.
        /// </summary>
        [DispId(1610678280)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Only a setter is declared for params here, so the current ViewParams cannot be read
        /// through IPanel.
        /// </summary>
        [DispId(1610678282)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_params([In] ref ViewParams pVal);
    }

    [Guid("85D70924-917D-41BB-995D-C40E6AB21C71")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPanelSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PanelDeactivate(int nViewID);
    }

    [Guid("0B43A5E9-2ED4-4A0C-AED1-552B9E3A23B3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPlugin
    {
        /// <summary>
        /// Initialize hands the plugin its PluginSite together with an int nID. The same ID shape
        /// appears in IPluginSite.UnloadPlugin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.Interface)] PluginSite pSite, int nID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();
        /// <summary>
        /// The BSTR returned by the native getter is converted to a managed string, and the runtime
        /// then frees the native copy.
        /// </summary>
        [DispId(1610678274)]
        string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    /// <summary>
    /// Together these methods let a plugin get drawing surfaces, image, icon and font caches, views
    /// and other host objects. Every member is a vtable slot, the hidden first one included.
    /// </summary>
    [Guid("E9D10D39-63A9-478B-81FE-0045BA0593EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IPluginSite
    {
        /// <summary>
        /// TypeLibFuncFlags.FHidden marks this member as hidden in the type library; it is still a
        /// vtable slot and must stay first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void UnloadPlugin(int nID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Canvas GetPrimarySurface();
        /// <summary>
        /// The requested interface is named by Guid, and the result comes back as a bare IUnknown
        /// that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Get3DDevice(ref Guid ifaceid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageCache LoadBitmapFile([MarshalAs(UnmanagedType.BStr)] string strFilename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIconCache GetIconCache(ref tagSIZE psz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageCache LoadBitmapPortal(int nFile);
        /// <summary>
        /// The face name is sent as a BSTR; nHeight and dwFlags pass through as raw ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFontCache DecalCreateFont([MarshalAs(UnmanagedType.BStr)] string szFaceName, int nHeight, int dwFlags);
        
        /// <summary>
        /// GetScreenSize has no return value, so the size can only come back through the ref
        /// tagSIZE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetScreenSize(ref tagSIZE sz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Canvas CreateCanvas(ref tagSIZE psz);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View CreateView([MarshalAs(UnmanagedType.BStr)] string Title, ref ViewParams pParams, [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View LoadView([MarshalAs(UnmanagedType.BStr)] string strSchema);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageCache CreateBrushImage(int nColor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImageCache LoadImageSchema([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFontCache CreateFontSchema(int nDefHeight, int nDefOptions, [MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadResourceModule([MarshalAs(UnmanagedType.BStr)] string strLibrary);
        /// <summary>
        /// Despite the get_ name, this is a method with an argument. It returns a late-bound
        /// IDispatch object, which C# callers reach through dynamic or reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName]
        object get_NetworkFilter([MarshalAs(UnmanagedType.BStr)] string strProgID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View LoadViewObject([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        /// <summary>
        /// The name goes in as an input-only BSTR, and the result is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int QueryKeyboardMap([MarshalAs(UnmanagedType.BStr)][In] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RedrawBar();
    }

    /// <summary>
    /// Each hook receives the device as an untyped IUnknown, so a caller must cast it to whatever
    /// Direct3D interface it expects.
    /// </summary>
    [Guid("E4FBF228-D2AA-4298-96EC-6D89A1960731")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IRender3DSink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreBeginScene([MarshalAs(UnmanagedType.IUnknown)] object pD3D);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostBeginScene([MarshalAs(UnmanagedType.IUnknown)] object pD3D);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreEndScene([MarshalAs(UnmanagedType.IUnknown)] object pD3D);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostEndScene([MarshalAs(UnmanagedType.IUnknown)] object pD3D);
    }

    [Guid("D3006096-B293-47F5-9377-C12DEF5C1D34")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IRootLayer
    {
        /// <summary>
        /// Takes the same arguments as IPluginSite.CreateView, but the call lands in this
        /// interface's own first slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View CreateView([MarshalAs(UnmanagedType.BStr)] string Title, ref ViewParams pParams, [MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectBar(int nID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View LoadView([MarshalAs(UnmanagedType.BStr)] string strXML);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View LoadViewObject([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
    }

    /// <summary>
    /// RenderWidth is get-only and takes one slot. After it come the params getter and setter, then
    /// the two Title accessors.
    /// </summary>
    [Guid("4A2D87CD-BFB4-4723-B959-FFF3FDD49278")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISimpleBar
    {
        [DispId(1610678272)]
        int RenderWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The ViewParams struct is returned by value, so editing the copy has no effect until it
        /// is written back with set_params.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        ViewParams get_params();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_params([In] ref ViewParams pVal);

        /// <summary>
        /// Title crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1610678275)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Derives from IViewDisp and, like IPager, defaults to dual.
    /// </summary>
    [Guid("A2AE18B7-85C9-451C-8CC3-D0FFE6B86EEB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IView : IViewDisp
    {
        /// <summary>
        /// get_ControlEx finds a control by name and returns the interface named by the Guid as raw
        /// IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_ControlEx([MarshalAs(UnmanagedType.BStr)] string strName, ref Guid ifaceid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Alert();
        /// <summary>
        /// iconLibrary is a VARIANT. Marked [Optional], it can be left out, and the runtime then
        /// passes a missing-argument value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIcon(int icon, [Optional][MarshalAs(UnmanagedType.Struct)] object iconLibrary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        /// <summary>
        /// Unlike ILayerSite.set_Position, this setter's struct is [In][Out], so any adjustment the
        /// callee makes is copied back into the caller's tagRECT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Position([In] [Out] ref Decal.Interop.Core.tagRECT pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        Decal.Interop.Core.tagRECT get_Position();
        /// <summary>
        /// The XML source is passed as an untyped IUnknown, and the control is created under the
        /// given parent Layer with the given nID. The int result is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadControl([MarshalAs(UnmanagedType.Interface)] Layer pParent, int nID, [MarshalAs(UnmanagedType.IUnknown)] object pXMLSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSchema([MarshalAs(UnmanagedType.BStr)] string strXMLSchema);
    }
}
