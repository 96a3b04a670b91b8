/*
 * Declares a COM-creatable class whose calls register a file, prepare against a DecalEnum
 * enumerator and uninstall, each forwarded to native code.
 */
namespace Decal.Interop.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("7559F22F-C56F-4621-AE08-9C354D799D4B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ActiveXSurrogateClass : IDecalFileSurrogate, ActiveXSurrogate, IDecalUninstall
    {
        /// <summary>
        /// The filename crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Register([MarshalAs(UnmanagedType.BStr)] string Filename);
        /// <summary>
        /// Takes the same DecalEnum interface type that DecalCoreClass.get_Configuration returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Prepare([MarshalAs(UnmanagedType.Interface)] DecalEnum pEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Uninstall();
    }
}
