/*
 * Declares the .NET events of a list control and the COM class that implements the list. ListClass
 * is a ComImport class whose extern members forward to the COM object. Rows are added, inserted,
 * deleted or cleared, and cell data, colours and column widths are read and written through
 * get_/set_ method pairs that each share one DispId. Its IControl members are implemented
 * explicitly, and its Destroy and Change events come from IListEvents.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// TypeLibType is given here as a raw Int16 rather than as TypeLibTypeFlags members. Each event
    /// carries the DispId of its method on IListEvents.
    /// </summary>
    [TypeLibTypeAttribute(((System.Int16)(1080)))]
    [GuidAttribute("F1CA14E3-9CD8-46B6-B623-E24FA06634E8")]
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(IListEvents), typeof(IListEvents_EventProvider))]
    public interface IListEvents_Event {
        
        [DispIdAttribute(1)]
        event IListEvents_DestroyEventHandler Destroy;
        
        /// <summary>
        /// Change is DispId 6 on IListEvents and carries the column and row of the changed cell.
        /// </summary>
        [DispIdAttribute(6)]
        event IListEvents_ChangeEventHandler Change;
    }
    
    /// <summary>
    /// <para>List</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Decal.Interop.Controls.IListEvents\0\0")]
    [GuidAttribute("3839008F-AF5B-43FC-9F6A-3376B99E3DAF")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class ListClass : IListDisp, List, IListEvents_Event, IControl {
        
        /// <summary>
        /// The public DestroyChild keeps DispId 1 and the optional posType; the explicit
        /// IControl.DestroyChild below serves calls made through an IControl reference.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// AddRow returns an int, while DeleteRow and InsertRow each take a row index.
        /// </summary>
        [DispIdAttribute(101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int AddRow();
        
        [DispIdAttribute(102)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRow(int nIndex);
        
        /// <summary>
        /// get_Data and set_Data share DispId 103, which makes them the get and put of one indexed
        /// property. The value travels as a VARIANT. Leaving nSubValue out passes 0, so get_Data(1,
        /// 4) and get_Data(1, 4, 0) read the same value.
        /// </summary>
        [DispIdAttribute(103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Data(int nX, int nY, [Optional()] [DefaultParameterValue(0)] int nSubValue);
        
        /// <summary>
        /// The value comes last and by [In] ref, after the optional nSubValue, and is marshalled in
        /// only as a VARIANT.
        /// </summary>
        [DispIdAttribute(103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Data(int nX, int nY, [Optional()] [DefaultParameterValue(0)] int nSubValue, [MarshalAs(UnmanagedType.Struct)] [In()] ref object pVal);
        
        [DispIdAttribute(106)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispIdAttribute(107)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRow(int lIndex);
        
        /// <summary>
        /// ColumnWidth and Color follow the same pattern: a get_/set_ pair on one DispId, 108 and
        /// 109. ColumnWidth is keyed by column and Color by cell.
        /// </summary>
        [DispIdAttribute(108)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_ColumnWidth(int nColumn);
        
        [DispIdAttribute(108)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_ColumnWidth(int nColumn, int nWidth);
        
        [DispIdAttribute(109)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_Color(int nX, int nY);
        
        [DispIdAttribute(109)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Color(int nX, int nY, [In()] int pVal);
        
        /// <summary>
        /// DispId 112 is also not shared with any event id used by IListEvents, whose ids are 1
        /// and 6.
        /// </summary>
        [DispIdAttribute(112)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void JumpToPosition(int newVal);
        
        /// <summary>
        /// The explicit IControl members can be reached only through an IControl-typed reference; a
        /// ListClass variable shows none of ID, ChildCount or Child.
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
        /// Adding a handler to Destroy or Change goes through IListEvents_EventProvider, as
        /// IListEvents_Event names it.
        /// </summary>
        public virtual extern event IListEvents_DestroyEventHandler Destroy;
        public virtual extern event IListEvents_ChangeEventHandler Change;
    }
}
