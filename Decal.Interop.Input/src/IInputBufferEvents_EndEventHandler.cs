/*
 * Handler type receiving only the buffer, marshalled as a COM interface, and hidden from COM.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IInputBufferEvents_EndEventHandler([MarshalAs(UnmanagedType.Interface)] InputBuffer Buffer);
}
