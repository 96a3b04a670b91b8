/*
 * Declares a vtable-only COM contract for drawing an icon, selected by file and module numbers, at
 * a point on a target Canvas.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("dedcd5aa-f6ca-4da5-a657-e82f126abbcd")]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IIconCache
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void DrawIcon(ref tagPOINT ppt, [In] int nFile, [In] int nModule, [MarshalAs(UnmanagedType.Interface)] Canvas pTarget);

        /// <summary>
        /// Takes the same arguments as DrawIcon plus a trailing lColor int, so existing DrawIcon
        /// calls stay valid alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		void DrawIconEx(ref tagPOINT ppt, [In] int nFile, [In] int nModule, [MarshalAs(UnmanagedType.Interface)] Canvas pTarget, [In] int lColor);
	}
}
