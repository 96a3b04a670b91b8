/*
 * Wraps a native COM object that the runtime creates from the class GUID, and takes its commands
 * as strings marshalled as BSTRs. Events from the named source interface reach managed handlers
 * through the event interface the class implements.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The source-interface string is a null-separated list ended by a double null, and here it
    /// names one interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Input.IInputBufferEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F0A17A04-7F8F-4A17-A41D-8C297A1E929B"), SuppressUnmanagedCodeSecurity]
    public class InputBufferClass : IInputBuffer, InputBuffer, IInputBufferEvents_Event
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.BStr)] string Command);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Push([MarshalAs(UnmanagedType.BStr)] string Command);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Pop();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Stop();
        public virtual extern event IInputBufferEvents_BeginEventHandler Begin;
        public virtual extern event IInputBufferEvents_EndEventHandler End;
        public virtual extern event IInputBufferEvents_EventEventHandler Event;
    }
}
