/*
 * Exposes a creatable COM static text control to managed code: the runtime creates the unmanaged
 * object through the class GUID and forwards each extern member to it. Child lookup, child count,
 * the ID and DestroyChild come from the Inject IControl interface. The Destroy event arrives
 * through the IControlEvents source interface named in the attribute.
 */
namespace Decal.Interop.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4887101c-a9f9-495b-921b-ef22822cfb97"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Inject.IControlEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, PublicKeyToken=481f17d392f1fb65\0\0")]
    public class StaticTextClass : IStatic, StaticText, IControlEvents_Event, Decal.Interop.Inject.IControl
    {
        /// <summary>
        /// Public entry point with dispatch ID 1; when posType is omitted it is the enum's zero
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public extern virtual void DestroyChild(int nIndex, Decal.Interop.Inject.ePositionType posType = default(Decal.Interop.Inject.ePositionType));
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, Decal.Interop.Inject.ePositionType posType = default(Decal.Interop.Inject.ePositionType));
        /// <summary>
        /// ID, ChildCount and the indexer are explicit implementations, so callers must cast to
        /// IControl to reach them.
        /// </summary>
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, Decal.Interop.Inject.ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event IControlEvents_DestroyEventHandler Destroy;
    }
}
