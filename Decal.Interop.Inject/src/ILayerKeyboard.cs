/*
 * Declares a vtable-only COM contract for keyboard input to a layer. It takes a KeyState record by
 * reference, an end-of-capture call with a cancel flag, and a raw message with wParam and lParam
 * as ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7500929f-4251-4373-b978-286a8a8beced")]
	public interface  ILayerKeyboard
	{
        [MethodImpl(MethodImplOptions.InternalCall)]
		void KeyboardChar(ref KeyState pKS);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void KeyboardEndCapture([In] bool bCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
		void KeyboardEvent([In] int nMsg, [In] int wParam, [In] int lParam);
	}
}
