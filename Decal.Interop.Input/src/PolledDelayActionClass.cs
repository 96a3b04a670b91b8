/*
 * Managed proxy for a native action object that the runtime creates from the class GUID. Its six
 * methods have no managed body and are forwarded to native code through the interfaces it
 * implements.
 */
namespace Decal.Interop.Input
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("762335B2-2274-4BB4-8B1F-F7286C949FF7"), SuppressUnmanagedCodeSecurity]
    public class PolledDelayActionClass : IInputAction, PolledDelayAction
    {
        /// <summary>
        /// The site goes across as a COM interface pointer and strData as a BSTR, so a null string
        /// reaches native code as a null BSTR.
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
