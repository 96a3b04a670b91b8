/*
 * Dispatch-only callback interface. Its one member, Message at dispatch ID 1, receives a
 * WinMsgHook and a WndMsg, both as COM interface references.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7E3E2EE8-1E06-4CFD-87D9-E4AEAB4CFE31"), ComImport, SuppressUnmanagedCodeSecurity]
    public interface IWinMsgHookEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Message([MarshalAs(UnmanagedType.Interface)] WinMsgHook Hook, [MarshalAs(UnmanagedType.Interface)] WndMsg Message);
    }
}
