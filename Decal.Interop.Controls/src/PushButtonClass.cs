/*
 * Wraps the COM class of a push button: DestroyChild, the explicit IControl members, and the five
 * events of ICommandEvents. ICommandEvents is named by its assembly-qualified name because it
 * belongs to the Inject assembly. Handlers attach through ICommandEvents_EventProvider, which
 * ICommandEvents_Event names.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// <para>PushButton</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute((("Decal.Interop.Inject.ICommandEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, Publ" +
        "icKeyToken=481f17d392f1fb65\0\0")))]
    [GuidAttribute("AE4525BE-81D1-40FB-9170-77172077EB49")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class PushButtonClass : IPushButton, PushButton, ICommandEvents_Event, IControl {
        
        /// <summary>
        /// DispId 1 matches the DestroyChild redeclared on IPushButton.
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
        /// Hit, Unhit, Accepted and Canceled join Destroy here, in the order ICommandEvents_Event
        /// lists them.
        /// </summary>
        public virtual extern event ICommandEvents_DestroyEventHandler Destroy;
        public virtual extern event ICommandEvents_HitEventHandler Hit;
        public virtual extern event ICommandEvents_UnhitEventHandler Unhit;
        public virtual extern event ICommandEvents_AcceptedEventHandler Accepted;
        public virtual extern event ICommandEvents_CanceledEventHandler Canceled;
    }
}
