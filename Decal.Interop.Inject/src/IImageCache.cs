/*
 * Declares a dual COM contract for copying a cached image onto a destination Canvas, either at a
 * point, across a rectangle, or between two rectangles. FDispatchable allows late-bound callers as
 * well as vtable calls.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("be566cec-6881-481c-a146-9f5a32576be6")]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IImageCache
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void PatBlt([MarshalAs(UnmanagedType.Interface)] Canvas pDest, ref Decal.Interop.Core.tagRECT prcDest, ref tagPOINT ptOrigin);

        /// <summary>
        /// Unlike the other three methods, this one takes a width and two stretch bounds as ints
        /// instead of a destination rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		void StretchBlt([MarshalAs(UnmanagedType.Interface)] Canvas pDest, ref tagPOINT pptDest, [In] int nWidth, [In] int nStartStretch, [In] int nEndStretch);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Blt(ref Decal.Interop.Core.tagRECT rcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pDest, ref tagPOINT pptDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void StretchBltArea(ref Decal.Interop.Core.tagRECT prcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pDest, ref Decal.Interop.Core.tagRECT prcDest);
	}
}
