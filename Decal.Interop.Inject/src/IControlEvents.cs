/*
 * Declares a dispatch-only event interface with a single Destroy notification carrying an int nID.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2febcbc3-488c-444f-ad08-5d3097d2d1ed")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This interface is used to compile to a COM interface.")]
	public interface  IControlEvents
	{
        /// <summary>
        /// DispId 1 and this signature match Destroy on ICommandEvents. PreserveSig keeps failure
        /// results from becoming exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void Destroy([In] int nID);
	}
}
