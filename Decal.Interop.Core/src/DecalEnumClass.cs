/*
 * Wraps the native configuration enumerator that get_Configuration returns. Unlike the other
 * classes, it carries no FCanCreate flag.
 */
namespace Decal.Interop.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("6DE65A82-C451-46E6-A82D-92137BE851AD"), ComImport]
    public class DecalEnumClass : IDecalEnum, DecalEnum
    {
        /// <summary>
        /// Returns an IUnknown for the interface ID passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateInstance(ref System.Guid riid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next();
        /// <summary>
        /// Skip and MoveBefore take a class ID by reference and return void, like Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Skip([In] ref System.Guid clsid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveBefore(ref System.Guid clsidBefore);
    }
}
