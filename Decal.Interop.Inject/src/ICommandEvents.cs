/*
 * Declares the dispatch-only event interface that ButtonClass names as its source. The COM object
 * calls these methods by DispId to report Destroy, Hit, Unhit, Accepted and Canceled, each with an
 * int nID. Calls are matched by DispId, so the numbers 1 through 5 must stay fixed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("f029d3a1-29af-45ef-927e-729fedd87403")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[SuppressMessage("Microsoft.Design", "CA1040", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "This interface is used to compile to a COM interface.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "This interface is used to compile to a COM interface.")]
	public interface  ICommandEvents
	{
        /// <summary>
        /// PreserveSig stops the runtime from turning a failure result from this call into an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void Destroy([In] int nID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		void Hit([In] int nID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		void Unhit([In] int nID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(4)]
		void Accepted([In] int nID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(5)]
		void Canceled([In] int nID);
	}
}
