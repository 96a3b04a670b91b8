/*
 * Declares the managed COM import for a render target: an interface carrying the IRenderTarget
 * GUID and a CoClass attribute, plus the coclass whose extern methods the runtime forwards to the
 * registered COM object. Because of the CoClass attribute, C# code may write new
 * RenderTargetWrapper() and get a RenderTargetWrapperClass instance created from its GUID. The
 * class holds no managed state, so every call is answered by the native object.
 */
namespace Decal.Interop.Render
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Decal.Interop.Core;

    /// <summary>
    /// Coclass interface of RenderTargetWrapperClass, with the GUID of IRenderTarget.
    /// </summary>
    [ComImport, Guid("F229E8CB-6F85-46F5-9C8A-8399F60A37CB"), CoClass(typeof(RenderTargetWrapperClass))]
    public interface RenderTargetWrapper : IRenderTarget
    {
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// only through IRenderTarget; FCanCreate marks the coclass as creatable.
    /// </summary>
    [Guid("175D6713-E942-41C0-8BC9-90A565024F76"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RenderTargetWrapperClass : IRenderTarget, RenderTargetWrapper
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void BeginRender([In] bool bFilterTexture = false);
        /// <summary>
        /// Optional parameters are filled in at the call site, so omitting bItalic sends false,
        /// just as calling BeginRender() with no argument sends false for bFilterTexture.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginText([In, MarshalAs(UnmanagedType.BStr)] string FontName, int lHeight, int lWeight, [In] bool bItalic = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Clear([In] ref tagRECT ClearArea);
        /// <summary>
        /// The result is marshaled as a COM interface pointer and handed back as a
        /// RenderTargetWrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RenderTargetWrapper Constrain([In] ref tagRECT Region);
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawImage([In] int pBuffer, int lSize, ref tagRECT DestRegion, int lColorKey);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPortalImage([In] int lPortalFile, ref tagRECT DestArea);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPortalImageEx([In] int lPortalFile, int lAlpha, ref tagRECT SrcArea, ref tagRECT DestArea);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndRender();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndText();
        /// <summary>
        /// Omitting Color passes 0 to the native Fill.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fill([In] ref tagRECT FillArea, int Color = 0);
        /// <summary>
        /// The surface comes back as a raw IUnknown object; callers cast it to the interface they
        /// need, which makes the runtime query the object for that interface.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetSurface();
        /// <summary>
        /// FHidden only hides this method from type-library browsers; the method can still be
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetSurface([In, MarshalAs(UnmanagedType.IUnknown)] object pSurface);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TilePortalImage([In] int lPortalFile, ref tagRECT DestArea);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TilePortalImageEx([In] int lPortalFile, ref tagRECT SrcArea, ref tagRECT DestArea);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void WriteText([In] ref tagRECT Region, int lColor, int lFormat, [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// get_Region and set_Region share DispId 0x60020003, which makes them the read and write
        /// halves of one COM property; the setter takes the rectangle by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern tagRECT get_Region();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void set_Region([In] ref tagRECT pVal);
    }
}
