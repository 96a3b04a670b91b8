/*
 * Declares the dual interface shared by controls, exposing an ID, a child count, child lookup and
 * child removal. Child access takes an index plus a position type that defaults to
 * ePositionByIndex.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("996b377c-1953-4db1-aac1-157f72592d3e")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IControl
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void DestroyChild([In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);

		[DispId(2)]
		int ID { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(3)]
		int ChildCount { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// IndexerName gives the COM-facing property the name Child. The result is marshaled as an
		/// interface pointer and typed as IControl, so each child offers the same ChildCount and
		/// Child members for walking further down.
		/// </summary>
		[DispId(4)]
		[IndexerName("Child")]
		IControl this[[In] int nIndex, [In][Optional][DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType] {[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(4)] get; }
	}
}
