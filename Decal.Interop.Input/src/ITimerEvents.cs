/*
 * Dispatch-only source interface that TimerClass names for its events. Its single Timeout member,
 * at dispatch ID 1, passes the firing timer as Source.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("BBF25010-50FE-4398-BB78-BF8B9D392915"), SuppressUnmanagedCodeSecurity]
    public interface ITimerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Timeout([MarshalAs(UnmanagedType.Interface)] Timer Source);
    }
}
