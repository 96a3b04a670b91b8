/*
 * Declares the .NET bindings for a COM rendering service. IRenderTarget is the base drawing
 * surface, IRenderScalable adds ScaleTo, and IHUDView adds backgrounds, clipping and text
 * measurement on top. IRenderService creates HUD views and backgrounds, or wraps them around an
 * existing surface, and removes HUDs. Its DeviceLost notification reaches .NET code as an event
 * through IRenderServiceEvents_Event. RenderServiceClass is the creatable class, and all its
 * members are extern, so the runtime forwards every call to the underlying COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Render
{
    /// <summary>
    /// HUDView interface, implements HUD rendering
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("89D2D46A-FA62-466E-9D29-1A7344C30BD1")]
    public interface IHUDView : IRenderScalable
    {
        /// <summary>
        /// .NET does not chain a ComImport interface's vtable onto its base interfaces. Each
        /// derived interface therefore redeclares every inherited member with new, in the base's
        /// order, before its own members. Slots follow declaration order, so inserting, removing or
        /// reordering any line here makes calls land on the wrong native method.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60020001)]
        new void SetSurface([In, MarshalAs(UnmanagedType.IUnknown)] object pSurface);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020002)]
        new object GetSurface();
        /// <summary>
        /// get_Region and set_Region share one dispatch ID because they are the getter and setter
        /// of a single COM property. They are declared as plain methods, so C# callers use them as
        /// calls rather than as a property.
        /// </summary>
        [DispId(0x60020003)]
        new Decal.Interop.Core.tagRECT get_Region();
        [DispId(0x60020003)]
        new void set_Region([In] ref Decal.Interop.Core.tagRECT pVal);
        [DispId(0x60020005)]
        new void Fill([In] ref Decal.Interop.Core.tagRECT FillArea, [In] int Color=0);
        [DispId(0x60020006)]
        new void Clear([In] ref Decal.Interop.Core.tagRECT ClearArea);
        [DispId(0x60020007)]
        new void BeginRender([In] bool bFilterTexture=false);
        [DispId(0x60020008)]
        new void EndRender();
        [DispId(0x60020009)]
        new void BeginText([In, MarshalAs(UnmanagedType.BStr)] string FontName, int lHeight, int lWeight, [In] bool bItalic=false);
        [DispId(0x6002000a)]
        new void EndText();
        [DispId(0x6002000b)]
        new void DrawPortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000c)]
        new void DrawPortalImageEx([In] int lPortalFile, int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000d)]
        new void DrawImage([In] int pBuffer, int lSize, ref Decal.Interop.Core.tagRECT DestRegion, int lColorKey);
        [DispId(0x6002000e)]
        new void WriteText([In] ref Decal.Interop.Core.tagRECT Region, int lColor, int lFormat, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x6002000f)]
        new void TilePortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x60020010)]
        new void TilePortalImageEx([In] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        /// <summary>
        /// Returns another render target limited to the given rectangle. It is marshalled as a COM
        /// interface pointer and typed as RenderTargetWrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020012)]
        new RenderTargetWrapper Constrain([In] ref Decal.Interop.Core.tagRECT Region);
        /// <summary>
        /// ScaleTo is inherited from IRenderScalable and keeps that interface's dispatch ID and
        /// slot position. It must stay after all IRenderTarget members and before the HUD-specific
        /// ones.
        /// </summary>
        [DispId(0x60030000)]
        new void ScaleTo([In] ref Decal.Interop.Core.tagRECT pArea);
        /// <summary>
        /// Members from here on belong only to IHUDView and occupy the slots after ScaleTo. New
        /// members must be appended after MeasureText to keep existing slots unchanged.
        /// </summary>
        [DispId(0x60040003)]
        void SetBackground([In, MarshalAs(UnmanagedType.Interface)] HUDBackground pBackground);
        [DispId(0x60040008)]
        void PushClipRegion([In] ref Decal.Interop.Core.tagRECT Region);
        [DispId(0x60040009)]
        void PopClipRegion();
        [DispId(0x6004000a)]
        void RemoveClipping();
        /// <summary>
        /// The measured rectangle comes back through the out parameter rather than a return value.
        /// Callers must supply a local tagRECT to receive it.
        /// </summary>
        [DispId(0x6004000c)]
        void MeasureText([In, MarshalAs(UnmanagedType.BStr)] string Text, out Decal.Interop.Core.tagRECT pRet);
    }

    /// <summary>
    /// IRenderScalable interface, implements scalable render targets
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("66B36C61-0020-4FF8-A717-1B53F97556C7")]
    public interface IRenderScalable : IRenderTarget
    {
        /// <summary>
        /// IRenderScalable repeats all IRenderTarget members for the same vtable reason as
        /// IHUDView. Any change to IRenderTarget's member list must be mirrored here and in
        /// IHUDView.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60020001)]
        new void SetSurface([In, MarshalAs(UnmanagedType.IUnknown)] object pSurface);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020002)]
        new object GetSurface();
        [DispId(0x60020003)]
        new Decal.Interop.Core.tagRECT get_Region();
        [DispId(0x60020003)]
        new void set_Region([In] ref Decal.Interop.Core.tagRECT pVal);
        [DispId(0x60020005)]
        new void Fill([In] ref Decal.Interop.Core.tagRECT FillArea, [In] int Color=0);
        [DispId(0x60020006)]
        new void Clear([In] ref Decal.Interop.Core.tagRECT ClearArea);
        [DispId(0x60020007)]
        new void BeginRender([In] bool bFilterTexture=false);
        [DispId(0x60020008)]
        new void EndRender();
        [DispId(0x60020009)]
        new void BeginText([In, MarshalAs(UnmanagedType.BStr)] string FontName, int lHeight, int lWeight, [In] bool bItalic=false);
        [DispId(0x6002000a)]
        new void EndText();
        [DispId(0x6002000b)]
        new void DrawPortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000c)]
        new void DrawPortalImageEx([In] int lPortalFile, int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000d)]
        new void DrawImage([In] int pBuffer, int lSize, ref Decal.Interop.Core.tagRECT DestRegion, int lColorKey);
        [DispId(0x6002000e)]
        new void WriteText([In] ref Decal.Interop.Core.tagRECT Region, int lColor, int lFormat, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x6002000f)]
        new void TilePortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x60020010)]
        new void TilePortalImageEx([In] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020012)]
        new RenderTargetWrapper Constrain([In] ref Decal.Interop.Core.tagRECT Region);
        /// <summary>
        /// This is the only member IRenderScalable adds. It is declared without new here because it
        /// originates in this interface.
        /// </summary>
        [DispId(0x60030000)]
        void ScaleTo([In] ref Decal.Interop.Core.tagRECT pArea);
    }

    /// <summary>
    /// IRenderService service interface, includes methods for managing HUDs and backgrounds
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("BB70ABAC-FF03-41FE-8714-C24692C10827")]
    public interface IRenderService
    {
        /// <summary>
        /// The region is passed by pointer as the COM signature expects. [In] marks it as input to
        /// the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020001)]
        HUDView CreateHUD([In] ref Decal.Interop.Core.tagRECT pRegion);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        HUDBackground CreateBackground([In] ref Decal.Interop.Core.tagRECT pRegion);
        /// <summary>
        /// Unlike CreateHUD, this takes a point instead of a rectangle and an existing surface
        /// passed as a raw IUnknown. The size therefore comes from the surface, not from the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        HUDView EncapsulateHUD([In] ref Decal.Interop.Inject.tagPOINT Coords, [MarshalAs(UnmanagedType.IUnknown), In] object pSurface);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        HUDBackground EncapsulateBackground([In] ref Decal.Interop.Inject.tagPOINT Coords, [MarshalAs(UnmanagedType.IUnknown), In] object pSurface);
        /// <summary>
        /// Takes the HUDView returned by CreateHUD or EncapsulateHUD and hands it back to the
        /// service.
        /// </summary>
        [DispId(0x60020005)]
        void RemoveHUD([In, MarshalAs(UnmanagedType.Interface)] HUDView pHUD);
    }

    /// <summary>
    /// IRenderServiceEvents connectable outgoing event interface
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("3C49F52D-55FF-42D8-99B0-BB185E9A684F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRenderServiceEvents
    {
        /// <summary>
        /// This interface is dispatch-only, so the source calls DeviceLost through IDispatch by
        /// dispatch ID 1 rather than by vtable slot. The ID must match the one the COM source
        /// fires.
        /// </summary>
        [DispId(1)]
        void DeviceLost();
    }

    /// <summary>
    /// This delegate type has no parameters because DeviceLost carries no arguments.
    /// ComVisible(false) keeps it out of any type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRenderServiceEvents_DeviceLostEventHandler();

    /// <summary>
    /// The .NET events of the source interface IRenderServiceEvents. Subscribing runs through
    /// IRenderServiceEvents_EventProvider, which advises a helper on the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IRenderServiceEvents), typeof(IRenderServiceEvents_EventProvider))]
    public interface IRenderServiceEvents_Event
    {
        /// <summary>
        /// Adding a handler makes the runtime ask the event provider to connect to the COM source's
        /// connection point. Removing the last handler disconnects it.
        /// </summary>
        event IRenderServiceEvents_DeviceLostEventHandler DeviceLost;
    }

    /// <summary>
    /// IRenderTarget interface, implements render targets
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("F229E8CB-6F85-46F5-9C8A-8399F60A37CB")]
    public interface IRenderTarget
    {
        /// <summary>
        /// FHidden hides SetSurface from type library browsers but leaves it callable. Its slot
        /// still counts toward the vtable order.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x60020001)]
        void SetSurface([In, MarshalAs(UnmanagedType.IUnknown)] object pSurface);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020002)]
        object GetSurface();
        [DispId(0x60020003)]
        Decal.Interop.Core.tagRECT get_Region();
        [DispId(0x60020003)]
        void set_Region([In] ref Decal.Interop.Core.tagRECT pVal);
        /// <summary>
        /// The defaulted Color lets C# callers omit the argument. The default value 0 is then
        /// passed to the COM method.
        /// </summary>
        [DispId(0x60020005)]
        void Fill([In] ref Decal.Interop.Core.tagRECT FillArea, [In] int Color=0);
        [DispId(0x60020006)]
        void Clear([In] ref Decal.Interop.Core.tagRECT ClearArea);
        [DispId(0x60020007)]
        void BeginRender([In] bool bFilterTexture=false);
        [DispId(0x60020008)]
        void EndRender();
        /// <summary>
        /// lHeight and lWeight have no default, while bItalic defaults to false. Callers must give
        /// font name, height and weight, and may leave out the italic flag.
        /// </summary>
        [DispId(0x60020009)]
        void BeginText([In, MarshalAs(UnmanagedType.BStr)] string FontName, int lHeight, int lWeight, [In] bool bItalic=false);
        [DispId(0x6002000a)]
        void EndText();
        [DispId(0x6002000b)]
        void DrawPortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000c)]
        void DrawPortalImageEx([In] int lPortalFile, int lAlpha, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x6002000d)]
        void DrawImage([In] int pBuffer, int lSize, ref Decal.Interop.Core.tagRECT DestRegion, int lColorKey);
        [DispId(0x6002000e)]
        void WriteText([In] ref Decal.Interop.Core.tagRECT Region, int lColor, int lFormat, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x6002000f)]
        void TilePortalImage([In] int lPortalFile, ref Decal.Interop.Core.tagRECT DestArea);
        [DispId(0x60020010)]
        void TilePortalImageEx([In] int lPortalFile, ref Decal.Interop.Core.tagRECT SrcArea, ref Decal.Interop.Core.tagRECT DestArea);
        /// <summary>
        /// This is the last IRenderTarget slot. Members the derived interfaces add come after it in
        /// their own declarations.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020012)]
        RenderTargetWrapper Constrain([In] ref Decal.Interop.Core.tagRECT Region);
    }

    /// <summary>
    /// Coclass interface of RenderServiceClass, with the GUID of IRenderService and its events.
    /// </summary>
    [ComImport, Guid("BB70ABAC-FF03-41FE-8714-C24692C10827"), CoClass(typeof(RenderServiceClass))]
    public interface RenderService : IRenderService, IRenderServiceEvents_Event
    {
    }

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM clients reach this
    /// class only through its listed interfaces. The ComSourceInterfaces string is a null-separated
    /// list of source interface names ending in a double null. It names IRenderServiceEvents as the
    /// event source.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Render.IRenderServiceEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FB3C8286-88ED-4B4D-B413-94B40F346239")]
    public class RenderServiceClass : IRenderService, RenderService, IRenderServiceEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means these methods have no managed body. The
        /// runtime routes each call to the COM object through the interface slot with the same
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HUDView CreateHUD([In] ref Decal.Interop.Core.tagRECT pRegion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HUDBackground CreateBackground([In] ref Decal.Interop.Core.tagRECT pRegion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HUDView EncapsulateHUD([In] ref Decal.Interop.Inject.tagPOINT Coords, [MarshalAs(UnmanagedType.IUnknown), In] object pSurface);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HUDBackground EncapsulateBackground([In] ref Decal.Interop.Inject.tagPOINT Coords, [MarshalAs(UnmanagedType.IUnknown), In] object pSurface);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void RemoveHUD([In, MarshalAs(UnmanagedType.Interface)] HUDView pHUD);
        /// <summary>
        /// The extern event is wired up by the runtime through IRenderServiceEvents_Event and its
        /// event provider rather than by a managed field or accessor.
        /// </summary>
        public virtual extern event IRenderServiceEvents_DeviceLostEventHandler DeviceLost;
    }
}
