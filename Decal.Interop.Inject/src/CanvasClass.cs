/*
 * Wraps a COM canvas object behind the Canvas and ICanvas contracts. Every member is an extern
 * InternalCall, so clipping, filling, blitting and coordinate conversion all run inside the COM
 * object. PopClipRect, PopUseColorKeyedBlt and ReleaseDC take no arguments, so whatever they undo
 * or release is held by the COM object from the earlier matching call. Rectangles and points pass
 * by reference, and the Blt methods take another Canvas as their source.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	// ComConversionLoss marks that some type library detail could not be expressed in these
	// signatures.
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComConversionLoss]
	[Guid("91892f16-31a3-4e23-9cfd-89a5a5174a59")]
	[SuppressMessage("Microsoft.Design", "CA1028", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1707", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1711", Justification = "This type must be named as specified.")]
	[SuppressMessage("Microsoft.Usage", "CA2244", Justification = "Marshalling to COM will always use default constructor.")]
	[SuppressMessage("Microsoft.Naming", "CA1716", Justification = "This namespace is required for COM.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1717", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This type is used to compile to a COM DLL.")]
	[SuppressMessage("Microsoft.Usage", "CA2210", Justification = "This type is used to compile to a COM DLL.")]
	public class  CanvasClass : Canvas, ICanvas
	{
        // Without PreserveSig, a failing HRESULT from any of these methods is raised as an
        // exception, and a non-void return value is the COM method's out value.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PushClipRect(ref Decal.Interop.Core.tagRECT prc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopClipRect();

        // Returns the device context as a raw pointer-sized handle. ReleaseDC takes no handle
        // back, so the canvas itself keeps track of what it handed out.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("Decal.Interop.Inject.wireHDC")]
        public virtual extern IntPtr GetDC();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseDC();

        // The caller supplies the id of the interface it wants and must cast the returned object
        // to that interface.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetSurface(ref Guid riid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fill(ref Decal.Interop.Core.tagRECT prc, [In] int nRGB);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Frame(ref Decal.Interop.Core.tagRECT prc, [In] int nRGB);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ClipParams GetClipParams();

        // SpecialName keeps Size as a pair of accessor-named methods instead of a C# property, so
        // callers call get_Size and set_Size directly.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern tagSIZE get_Size();

        // The size goes by reference for marshaling, but [In] means any change the callee makes is
        // not copied back.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Size([In] ref tagSIZE pVal);

        // Copies from another canvas passed as a COM interface pointer. StretchBlt takes a
        // destination rectangle where this method takes a destination point.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Blt(ref Decal.Interop.Core.tagRECT prcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pSrc, ref tagPOINT pptDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest(ref tagPOINT ppt);

        // [In][Out] makes the point round-trip: the converted coordinates overwrite the caller's
        // variable, and ToScreen below works the same way.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToClient([In][Out] ref tagPOINT pt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToScreen([In][Out] ref tagPOINT ppt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OffsetOrg(ref tagPOINT ppt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetClipRect(ref Decal.Interop.Core.tagRECT prcClip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ushort DownMixRGB([In] ushort wRed, [In] ushort wGreen, [In] ushort wBlue);

        // Like GetDC, this is hidden from type library browsers, but it returns an int where GetDC
        // returns a pointer-sized handle.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetDCLong();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTransparentColor([In] int TransColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetTransparentColor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StretchBlt(ref Decal.Interop.Core.tagRECT prcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pSrc, ref Decal.Interop.Core.tagRECT prcDest);

        // pNew goes across as a bare IUnknown, with no interface type checked on the managed side.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateInternalSurface([MarshalAs(UnmanagedType.IUnknown)] object pNew);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PushUseColorKeyedBlt([In] bool newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopUseColorKeyedBlt();
	}
}
