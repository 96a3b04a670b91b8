/*
 * Receives the buffer, an integer event ID and a VARIANT argument marshalled to object.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IInputBufferEvents_EventEventHandler([MarshalAs(UnmanagedType.Interface)] InputBuffer Buffer, int EventID, [MarshalAs(UnmanagedType.Struct)] object Param);
}
