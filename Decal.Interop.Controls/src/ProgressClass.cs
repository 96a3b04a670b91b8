/*
 * Wraps the COM class of a progress control in the same shape as PageLayoutClass: DestroyChild,
 * the explicit IControl members, and a single Destroy event from IControlEvents. The source
 * interface is named by its assembly-qualified name because IControlEvents is declared in
 * Decal.Interop.Inject. The class GUID differs from the GUIDs of both Progress and IProgress.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// <para>Progress</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute((("Decal.Interop.Inject.IControlEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, " +
        "PublicKeyToken=481f17d392f1fb65\0\0")))]
    [GuidAttribute("FE361225-6BB7-4AE0-A10C-8A6420621680")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class ProgressClass : IProgress, Progress, IControlEvents_Event, IControl {
        
        /// <summary>
        /// DispId 1 matches the DestroyChild redeclared on IProgress.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// Explicit, so a ProgressClass variable must be cast to IControl to use this member, ID,
        /// ChildCount or Child.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void IControl.DestroyChild(int nIndex, ePositionType posType);
        
        extern int IControl.ID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IControl.ChildCount {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IControl IControl.this[int nIndex, ePositionType posType] {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Destroy reaches handlers through IControlEvents_EventProvider.
        /// </summary>
        public virtual extern event IControlEvents_DestroyEventHandler Destroy;
    }
}
