/*
 * Declares a vtable-only COM contract for a layer that receives its Layer site in LayerCreate,
 * ends with LayerDestroy, holds a position rectangle and can be invalidated.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0d63504f-deef-4a2d-9742-28dd1badda7c")]
	public interface ILayer
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void LayerCreate([MarshalAs(UnmanagedType.Interface)] Layer pSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void LayerDestroy();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		Decal.Interop.Core.tagRECT get_Position();

        /// <summary>
        /// [In][Out] lets the COM object adjust the rectangle it is given and copy the result back
        /// into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Position([In][Out] ref Decal.Interop.Core.tagRECT pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Invalidate();
	}
}
