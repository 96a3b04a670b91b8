/*
 * Wraps the COM class of a page layout, a ComImport class with no member of its own beyond
 * DestroyChild and the explicit IControl members. Its only event, Destroy, comes from
 * IControlEvents. That interface is named by its assembly-qualified name because it is declared in
 * the Inject assembly, not in this one.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// <para>PageLayout</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute((("Decal.Interop.Inject.IControlEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, " +
        "PublicKeyToken=481f17d392f1fb65\0\0")))]
    [GuidAttribute("5AD04D45-D4BF-4729-8A2E-5D37CF726CAA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class PageLayoutClass : IPageLayoutDisp, PageLayout, IControlEvents_Event, IControl {
        
        /// <summary>
        /// The public DestroyChild keeps DispId 1 and the optional posType for callers that hold a
        /// PageLayoutClass.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// The explicit IControl members are reached only through an IControl-typed reference.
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
        /// Destroy is wired through IControlEvents_EventProvider, which IControlEvents_Event names.
        /// </summary>
        public virtual extern event IControlEvents_DestroyEventHandler Destroy;
    }
}
