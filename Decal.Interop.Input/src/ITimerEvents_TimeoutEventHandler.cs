/*
 * Managed delegate matching ITimerEvents.Timeout, which receives the timer as Source.
 */
namespace Decal.Interop.Input
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ITimerEvents_TimeoutEventHandler([MarshalAs(UnmanagedType.Interface)] Timer Source);
}
