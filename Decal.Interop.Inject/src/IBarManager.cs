/*
 * Declares a vtable-only COM contract in which an integer view id is the key passed to every
 * member except Reformat. Each view id carries a title string and a ViewParams record. Declaration
 * order sets the vtable slots, so members must not be reordered.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("e4ccdc92-8658-4caa-8955-fb891d5bdcf7")]
	public interface IBarManager
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void AddBar([In]int nViewID, [In, MarshalAs(UnmanagedType.BStr)] string Title, ref ViewParams pParams);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveBar([In]int nViewID);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		ViewParams get_Bar([In]int nViewID);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Bar([In]int nViewID, [In] ref ViewParams pVal);

		/// <summary>
		/// IndexerName exposes this indexer under the name BarTitle. The title crosses as a BSTR in
		/// both the getter and the setter.
		/// </summary>
		[DispId(1610678276)]
		[IndexerName("BarTitle")]
		string this[[In]int nViewID] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
		void Reformat();
	}
}
