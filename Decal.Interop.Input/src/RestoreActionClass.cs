/*
 * Proxy class the runtime instantiates from its GUID as a native COM object. Initialize,
 * Terminate, Reset, Push, Pop and Execute are all externs, so every call runs in native code.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6EE2F682-7129-44BE-84B9-787BAE35EC1C"), SuppressUnmanagedCodeSecurity]
    public class RestoreActionClass : IInputAction, RestoreAction
    {
        /// <summary>
        /// Marshals pSite as an interface pointer and strData as a BSTR, so a null string crosses
        /// over as a null BSTR.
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
