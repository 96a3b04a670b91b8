/*
 * Mirrors an unmanaged clipping record returned by GetClipParams, holding a window rectangle, an
 * origin point and a short visibility value.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	/// <summary>
	/// Sequential layout with Pack 4 keeps the fields in declaration order with at most 4-byte
	/// alignment, so reordering or retyping a field breaks the match with the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Structure names should not be suffixed.")]
	[SuppressMessage("Microsoft.Naming", "CA1707", Justification = "Structure fields are named to match unmanaged structure.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1819", Justification = "Structure is required by COM.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1815", Justification = "Structure is required by COM.")]
	public struct  ClipParams
	{
		public Decal.Interop.Core.tagRECT window;

		public tagPOINT org;

		public short visible;
	}
}
