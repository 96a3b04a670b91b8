/*
 * Declares the dual button interface that ButtonClass implements, extending IControl with image
 * and background setters.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("0f5765a4-9f83-4077-8884-6cbddce348f7")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IButton : IControl
	{
        /// <summary>
        /// Redeclared with new because a .NET COM interface does not inherit its base's slots. Its
        /// DispId 1 and its position here must stay unchanged, since both dispatch calls and vtable
        /// calls depend on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		new void DestroyChild([In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		void SetImages([In] int nModule, [In] int nReleased, [In] int nPressed);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		void SetBackground([In] int nBackground);
	}
}
