/*
 * Native action object surfaced as a creatable managed class through its GUID. None of its six
 * methods has a managed body, so each call is dispatched into native code.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("9CDCEEDC-F8AC-42D5-9A05-52B9346D00A4"), SuppressUnmanagedCodeSecurity]
    public class TypeActionClass : IInputAction, TypeAction
    {
        /// <summary>
        /// pSite crosses as a COM interface pointer and strData as a BSTR, so a null string becomes
        /// a null BSTR.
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
