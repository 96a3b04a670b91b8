/*
 * Declares a scroller's COM event source, the delegates and .NET events built on it, and the COM
 * class that implements the scroller. IScrollerEvents is a dispinterface with Destroy and Change.
 * Each delegate copies one method's parameters, and IScrollerEvents_Event exposes them as events
 * whose handlers attach through IScrollerEvents_EventProvider. Unlike the other control classes,
 * ScrollerClass implements IControl's ID, ChildCount and Child publicly rather than explicitly,
 * and it implements every IScroller member as a public extern member.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// Each method carries the DispId it is called with on the sink: 1 for Destroy and 6 for
    /// Change.
    /// </summary>
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("DEE67370-16C9-4F81-80CC-1F1B61112299")]
    public interface IScrollerEvents {
        
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Destroy(int nID);
        
        /// <summary>
        /// Change passes the control ID along with two ints, nX and nY.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Change(int nID, int nX, int nY);
    }
    
    /// <summary>
    /// Each delegate's parameters match the source method of the same name, so a handler receives
    /// the values passed on the COM call.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IScrollerEvents_DestroyEventHandler(int nID);
    
    [ComVisibleAttribute(false)]
    public delegate void IScrollerEvents_ChangeEventHandler(int nID, int nX, int nY);
    
    /// <summary>
    /// TypeLibType is the same raw Int16 used on IListEvents_Event, and the events keep the source
    /// DispIds 1 and 6.
    /// </summary>
    [TypeLibTypeAttribute(((System.Int16)(1080)))]
    [GuidAttribute("CA6907A8-2C78-4215-A2BC-1AB231A12F7C")]
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(IScrollerEvents), typeof(IScrollerEvents_EventProvider))]
    public interface IScrollerEvents_Event {
        
        [DispIdAttribute(1)]
        event IScrollerEvents_DestroyEventHandler Destroy;
        
        [DispIdAttribute(6)]
        event IScrollerEvents_ChangeEventHandler Change;
    }
    
    /// <summary>
    /// <para>Scroller</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Decal.Interop.Controls.IScrollerEvents\0\0")]
    [GuidAttribute("8FC80D21-1731-4816-9AD3-B0364D5F2C27")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class ScrollerClass : IControl, Scroller, IScrollerEvents_Event {
        
        /// <summary>
        /// This DestroyChild carries DispId 1, which IScroller's declaration of it does not have.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// ID, ChildCount and Child are public here, so a ScrollerClass variable reaches them
        /// without a cast. Their getters carry DispIds 2, 3 and 4, matching IScroller.
        /// </summary>
        public virtual extern int ID {
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern int ChildCount {
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The Child indexer takes an optional posType, which defaults to the zero value of
        /// ePositionType, and returns the child as a COM interface pointer.
        /// </summary>
        [IndexerName("Child")]
        public virtual extern IControl this[int nIndex, ePositionType posType = default(ePositionType)] {
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The members of IScroller beyond IControl, in its order and with its DispIds.
        /// </summary>
        public virtual extern tagSIZE Viewport {
            // Only a getter exists, so Viewport is read-only here, as it is on IScroller.
            [DispIdAttribute(1610809344)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Area is a get_/set_ pair with no DispId; set_Area passes its tagSIZE in only, through
        /// [In] ref.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern tagSIZE get_Area();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Area([In()] ref tagSIZE pVal);
        
        /// <summary>
        /// Both accessors use DispId 1610809347, as on IScroller, which makes this one read-write
        /// property; VerticalEnabled below uses 1610809349 the same way.
        /// </summary>
        public virtual extern bool HorizontalEnabled {
            [DispIdAttribute(1610809347)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(1610809347)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern bool VerticalEnabled {
            [DispIdAttribute(1610809349)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(1610809349)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CreateClient takes an ILayer as an interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CreateClient([MarshalAs(UnmanagedType.Interface)] ILayer pChild);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern tagPOINT get_Offset();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Offset([In()] ref tagPOINT pVal);
        
        /// <summary>
        /// Unlike set_Offset, ptOffset lacks [In], so it is in/out by default and values the object
        /// writes into it reach the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ScrollTo(ref tagPOINT ptOffset);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern tagSIZE get_Increments();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Increments([In()] ref tagSIZE pVal);
        
        /// <summary>
        /// ResetScroller takes and returns nothing, so any effect it has is on the COM object's own
        /// state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ResetScroller();
        
        /// <summary>
        /// These are the events IScrollerEvents_Event requires; ComSourceInterfaces names
        /// IScrollerEvents as the class's only source interface.
        /// </summary>
        public virtual extern event IScrollerEvents_DestroyEventHandler Destroy;
        
        public virtual extern event IScrollerEvents_ChangeEventHandler Change;
    }
}
