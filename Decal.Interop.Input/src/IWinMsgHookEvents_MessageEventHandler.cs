/*
 * Managed delegate with the same parameters as IWinMsgHookEvents.Message, hidden from COM by
 * ComVisible(false).
 */
namespace Decal.Interop.Input
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IWinMsgHookEvents_MessageEventHandler([MarshalAs(UnmanagedType.Interface)] WinMsgHook Hook, [MarshalAs(UnmanagedType.Interface)] WndMsg Message);
}
