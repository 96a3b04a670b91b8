using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	/// <summary>
	/// Wraps a single tagMSG; its 4-byte packing must match the native struct.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Structure names should not be suffixed.")]
	[SuppressMessage("Microsoft.Naming", "CA1707", Justification = "Structure fields are named to match unmanaged structure.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1819", Justification = "Structure is required by COM.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1815", Justification = "Structure is required by COM.")]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct  KeyState
	{
		public tagMSG msg;
	}
}
