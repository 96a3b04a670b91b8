/*
 * Declares a COM font contract with three jobs: drawing text onto a Canvas, measuring text as a
 * tagSIZE, and mapping a position within the text to an int. There is no InterfaceType attribute,
 * so the runtime treats the interface as dual, and member order fixes its slots.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[Guid("12eccb0f-36a6-451c-b086-1306b74aaec2")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IFontCache
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void DecalDrawText(ref tagPOINT pt, [MarshalAs(UnmanagedType.BStr), In] string szText, [In] int clr, [MarshalAs(UnmanagedType.Interface)] Canvas pTarget);

        [MethodImpl(MethodImplOptions.InternalCall)]
		tagSIZE MeasureText([MarshalAs(UnmanagedType.BStr)] string szText);

        [MethodImpl(MethodImplOptions.InternalCall)]
		int HitTest([MarshalAs(UnmanagedType.BStr)] string szText, [In] int nPos);

        /// <summary>
        /// The Ex form adds a second color and a flags int in front of the target canvas. The flags
        /// are passed to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		void DecalDrawTextEx(ref tagPOINT pt, [MarshalAs(UnmanagedType.BStr), In] string szText, [In] int clr1, [In] int clr2, [In] int flags, [MarshalAs(UnmanagedType.Interface)] Canvas pTarget);
	}
}
