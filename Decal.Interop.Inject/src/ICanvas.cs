/*
 * Declares the vtable-only canvas contract that CanvasClass implements member for member, in the
 * same order. InterfaceIsIUnknown offers no late binding, so declaration order alone fixes each
 * method's slot, and inserting or moving a member sends calls to the wrong native function.
 * Coordinates travel by reference as tagPOINT and Decal.Interop.Core.tagRECT, colors as int, and
 * other canvases as Canvas interface pointers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	/// <summary>
	/// These suppressions only silence code analysis warnings and have no effect on the marshaled
	/// contract.
	/// </summary>
	[ComImport]
	[ComConversionLoss]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("9241862d-ba71-4317-8166-3a3e61ce3e5f")]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Usage", "CA2210", Justification = "Marshalling to COM will always use default constructor.")]
	public interface  ICanvas
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		bool PushClipRect(ref Decal.Interop.Core.tagRECT prc);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void PopClipRect();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("Decal.Interop.Inject.wireHDC")]
		IntPtr GetDC();

        [MethodImpl(MethodImplOptions.InternalCall)]
		void ReleaseDC();

        /// <summary>
        /// riid passes by reference, so the native side receives a pointer to the GUID rather than
        /// a copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetSurface(ref Guid riid);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Fill(ref Decal.Interop.Core.tagRECT prc, [In] int nRGB);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Frame(ref Decal.Interop.Core.tagRECT prc, [In] int nRGB);

        /// <summary>
        /// Returns ClipParams by value, so that struct's layout must match the native record
        /// exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		ClipParams GetClipParams();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		tagSIZE get_Size();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Size([In] ref tagSIZE pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Blt(ref Decal.Interop.Core.tagRECT prcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pSrc, ref tagPOINT pptDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
		bool HitTest(ref tagPOINT ppt);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void ToClient([In][Out] ref tagPOINT pt);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void ToScreen([In][Out] ref tagPOINT ppt);

        [MethodImpl(MethodImplOptions.InternalCall)]
		bool OffsetOrg(ref tagPOINT ppt);

        [MethodImpl(MethodImplOptions.InternalCall)]
		bool SetClipRect(ref Decal.Interop.Core.tagRECT prcClip);

        /// <summary>
        /// Combines three 16-bit channel values into one 16-bit result. How the channels are packed
        /// is decided inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		ushort DownMixRGB([In] ushort wRed, [In] ushort wGreen, [In] ushort wBlue);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		int GetDCLong();

        [MethodImpl(MethodImplOptions.InternalCall)]
		void SetTransparentColor([In] int TransColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
		int GetTransparentColor();

        /// <summary>
        /// Unlike Blt, both the source and the destination are rectangles, rather than a rectangle
        /// and a point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		void StretchBlt(ref Decal.Interop.Core.tagRECT prcSrc, [MarshalAs(UnmanagedType.Interface)] Canvas pSrc, ref Decal.Interop.Core.tagRECT prcDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateInternalSurface([MarshalAs(UnmanagedType.IUnknown)] object pNew);

        /// <summary>
        /// Takes the new flag value, while PopUseColorKeyedBlt takes none, mirroring the clip
        /// rectangle pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		void PushUseColorKeyedBlt([In] bool newVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void PopUseColorKeyedBlt();
	}
}
