/*
 * Managed proxy for a native action object created from its class GUID. All six methods are
 * InternalCall externs, so each call goes straight to the native implementation with no managed
 * body.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("57D18578-0BF0-4DE5-A0A9-E7CB531C0429"), SuppressUnmanagedCodeSecurity]
    public class MouseMoveActionClass : IInputAction, MouseMoveAction
    {
        /// <summary>
        /// Takes an IInputActionSite and a data string, marshalled as a COM interface pointer and a
        /// BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] IInputActionSite pSite, [MarshalAs(UnmanagedType.BStr)] string strData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Push();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
    }
}
