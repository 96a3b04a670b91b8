/*
 * Managed proxy for a native timer object created from its class GUID. Start and Stop are
 * forwarded to native code, and callbacks come back as events defined by the ITimerEvents source
 * interface, which the class exposes through its event interface.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Input.ITimerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("79497C87-92E1-416B-AE5C-9D6C4C59133C"), SuppressUnmanagedCodeSecurity]
    public class TimerClass : IDecalTimer, Timer, ITimerEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start(int Interval);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Stop();
        public virtual extern event ITimerEvents_TimeoutEventHandler Timeout;
    }
}
