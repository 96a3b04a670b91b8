/*
 * Declares a dual COM contract for input notifications. It has begin, end and pause signals with
 * no arguments, plus a mouse position as two int coordinates. Dispatch callers reach these by
 * DispIds 1 to 4, so those numbers must not change.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("e288c465-2dd6-4fcd-95e2-5bbc1a1d2d32")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IInputNotify
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void NotifyBegin();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void NotifyEnd();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SetMousePos([In] int nX, [In] int nY);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void NotifyPause();
	}
}
