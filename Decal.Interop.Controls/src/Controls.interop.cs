/*
 * Declares managed wrappers for COM UI controls (border and fixed layouts, a check column, a
 * checkbox, a choice list, a map and an edit field) so .NET code can create them and call them.
 * Every class member is extern and implemented by the runtime: a call through the class or one of
 * its interfaces is forwarded to the underlying COM object, with strings marshalled as BSTRs, data
 * values as VARIANTs and objects as interface pointers. Members shared through IControl are
 * implemented explicitly, so ID, ChildCount and the Child indexer are reachable only through an
 * IControl reference. Classes that name a source interface raise events through the runtime's
 * connection to that interface, and the delegate types fix each handler's signature.
 */
namespace Decal.Interop.Controls
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Decal.Interop.Inject;

    /// <summary>
    /// Creatable COM class; ClassInterface(None) means no generated class interface, so callers use
    /// the listed interfaces. Its source interface comes from the Inject assembly and supplies only
    /// the Destroy event.
    /// </summary>
    [ComImport, Guid("CA121762-31BB-4073-8597-33BAB4BDCAA3"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Inject.IControlEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, PublicKeyToken=481f17d392f1fb65\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BorderLayoutClass : ILayout, BorderLayout, IControlEvents_Event, IControl
    {
        /// <summary>
        /// posType defaults to ePositionByIndex, so DestroyChild(2) treats 2 as a position unless
        /// the caller passes another ePositionType. No managed code checks nIndex; out-of-range
        /// values go straight to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// Explicit IControl implementation: a call made through an IControl reference reaches the
        /// same COM method as the public one, so both declarations must keep the same parameters
        /// and default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// ID is not public on the class; read it as ((IControl)layout).ID.
        /// </summary>
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The "Child" indexer of IControl, whose accessor is named get_Child.
        /// </summary>
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Adding a handler makes the runtime connect to the COM object's source interface;
        /// removing the last handler lets that connection go.
        /// </summary>
        public virtual extern event IControlEvents_DestroyEventHandler Destroy;
    }

    /// <summary>
    /// Has no ComSourceInterfaces, so this column raises no events; it is driven only through
    /// IListColumn calls.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("48E444F1-8E30-4E4C-B203-4C87FC901586")]
    public class CheckColumnClass : IListColumn, CheckColumn
    {
        /// <summary>
        /// ptCell is passed by reference, so the COM side receives the address of the caller's
        /// tagPOINT rather than a copy of its fields; nColor is passed through as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Render([MarshalAs(UnmanagedType.Interface)] Canvas __MIDL_0010, ref tagPOINT ptCell, int nColor);
        /// <summary>
        /// Both arguments are [In] interface pointers: the list the column belongs to and the
        /// plugin site, neither handed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IList newVal, [In, MarshalAs(UnmanagedType.Interface)] PluginSite pSite);
        /// <summary>
        /// pSchema is marshalled as a bare IUnknown, so any COM object can be passed without a
        /// typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SchemaLoad([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        /// <summary>
        /// Takes the cell position by reference, like Render.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate(ref tagPOINT ptCell);
    }

    /// <summary>
    /// Source interface ICheckboxEvents is declared later in this namespace; its DispIds route
    /// Destroy and Change notifications to the events below.
    /// </summary>
    [ComImport, Guid("5AE37451-F79C-478A-834E-EDCF95F01B0E"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Controls.ICheckboxEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CheckboxClass : ICheckbox, Checkbox, ICheckboxEvents_Event, IControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event ICheckboxEvents_DestroyEventHandler Destroy;
        /// <summary>
        /// Handlers receive the control's ID and the new checked state, per
        /// ICheckboxEvents_ChangeEventHandler.
        /// </summary>
        public virtual extern event ICheckboxEvents_ChangeEventHandler Change;
    }

    /// <summary>
    /// Raises Destroy, Change and DropDown from IChoiceEvents, which lives in this assembly.
    /// </summary>
    [ComImport, ComSourceInterfaces("Decal.Interop.Controls.IChoiceEvents\0\0"), Guid("E099DC60-0F19-4690-AB7C-8B5834DA286E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ChoiceClass : IChoice, Choice, IChoiceEvents_Event, IControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// strDisplay goes over as a BSTR; vData is a VARIANT and [Optional] lets callers leave it
        /// out.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddChoice([MarshalAs(UnmanagedType.BStr)] string strDisplay, [MarshalAs(UnmanagedType.Struct), Optional] object vData);
        /// <summary>
        /// get_Data and set_Data share DispId 0x67 and carry SpecialName, making them the get/put
        /// pair of one indexed COM property; they stay methods because C# allows parameters only on
        /// the default indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Data(int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x67)]
        public virtual extern void set_Data(int nIndex, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        /// <summary>
        /// Same pairing for Text at DispId 0x68, with the entry's string marshalled as a BSTR both
        /// ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Text(int nIndex);
        [SpecialName, DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Text(int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Removes by index only; there is no overload that takes the display text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        public virtual extern void RemoveChoice(int nIndex);
        /// <summary>
        /// Takes no arguments; whatever entries exist are handled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        public virtual extern void Clear();
        /// <summary>
        /// Explicit IControl members repeat the pattern used by every class here, so a choice list
        /// can be treated as a generic child control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event IChoiceEvents_DestroyEventHandler Destroy;
        public virtual extern event IChoiceEvents_ChangeEventHandler Change;
        /// <summary>
        /// DropDown is the one event unique to the choice list.
        /// </summary>
        public virtual extern event IChoiceEvents_DropDownEventHandler DropDown;
    }

    /// <summary>
    /// Takes its events from ICommandEvents in the Inject assembly: Destroy plus Hit, Unhit,
    /// Accepted and Canceled.
    /// </summary>
    [ComImport, Guid("3035299A-C5FB-4CC7-A63C-66400B80DCA4"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Inject.ICommandEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, PublicKeyToken=481f17d392f1fb65\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DerethMapClass : IDerethMap, DerethMap, ICommandEvents_Event, IControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event ICommandEvents_DestroyEventHandler Destroy;
        public virtual extern event ICommandEvents_HitEventHandler Hit;
        public virtual extern event ICommandEvents_UnhitEventHandler Unhit;
        public virtual extern event ICommandEvents_AcceptedEventHandler Accepted;
        public virtual extern event ICommandEvents_CanceledEventHandler Canceled;
    }

    /// <summary>
    /// Raises Destroy, Begin, Change and End from IEditEvents in this assembly.
    /// </summary>
    [ComImport, ComSourceInterfaces("Decal.Interop.Controls.IEditEvents\0\0"), Guid("8E8F88D2-AA47-474E-9DB7-912D49C8BE9D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class EditClass : IEdit, Edit, IEditEvents_Event, IControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// Start and end are forwarded unchanged; for example Select(0, 5) passes 0 and 5 with no
        /// managed bounds check.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Select(int nStart, int nEnd);
        /// <summary>
        /// Both margins go to the COM object as plain ints with no validation.
        /// </summary>
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMargins(int nX, int nY);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure shows up only as an exception
        /// from the HRESULT.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Capture();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event IEditEvents_DestroyEventHandler Destroy;
        public virtual extern event IEditEvents_BeginEventHandler Begin;
        public virtual extern event IEditEvents_ChangeEventHandler Change;
        public virtual extern event IEditEvents_EndEventHandler End;
    }

    /// <summary>
    /// Same shape as BorderLayoutClass: ILayout plus IControl members and a single Destroy event
    /// from IControlEvents.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CD6556CD-F8D9-4CB0-AB7C-7C33058294E4"), ComSourceInterfaces("Decal.Interop.Inject.IControlEvents, Decal.Interop.Inject, Version=2.9.7.5, Culture=neutral, PublicKeyToken=481f17d392f1fb65\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class FixedLayoutClass : ILayout, FixedLayout, IControlEvents_Event, IControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Decal.Interop.Inject.IControl.DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        extern int Decal.Interop.Inject.IControl.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int Decal.Interop.Inject.IControl.ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Decal.Interop.Inject.IControl Decal.Interop.Inject.IControl.this[int nIndex, ePositionType posType] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern event IControlEvents_DestroyEventHandler Destroy;
    }

    /// <summary>
    /// Flagged FDispatchable only, unlike ICheckbox and IChoice, which are also FDual.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CF0438EB-8299-48E8-B766-9E9BDDA50203")]
    public interface IBorderLayout : ILayout
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// ID and ChildCount are read-only; they carry DispIds 2 and 3.
        /// </summary>
        [DispId(2)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(3)]
        int ChildCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// IndexerName("Child") makes the accessor get_Child, which the explicit implementations in
        /// the classes rely on. The indexer takes a posType that defaults to ePositionByIndex.
        /// </summary>
        [IndexerName("Child"), DispId(4)]
        IControl this[int nIndex, ePositionType posType = ePositionType.ePositionByIndex] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Background is read and written as an IImageCache interface pointer; the setter's value
        /// is [In] only.
        /// </summary>
        [DispId(0x65)]
        IImageCache Background { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// eEdge chooses which edge gets a region, nSize gives its size, and pSink is the ILayer
        /// placed there; the center region comes from CreateCenter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEdge(eBorderEdge eEdge, int nSize, [MarshalAs(UnmanagedType.Interface)] ILayer pSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateCenter([MarshalAs(UnmanagedType.Interface)] ILayer pSink);
    }

    /// <summary>
    /// Dual interface: calls can go through its vtable or through IDispatch with DispId 1 for
    /// DestroyChild.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("63D0BB56-1552-4F8C-99CC-52006DD47E9E")]
    public interface ICheckbox : IControl
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM type information; its parameters must match
    /// ICheckboxEvents.Change or handlers cannot be bound.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICheckboxEvents_ChangeEventHandler(int nID, bool bChecked);

    /// <summary>
    /// Matches ICheckboxEvents.Destroy, which passes only the control's ID.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICheckboxEvents_DestroyEventHandler(int nID);

    /// <summary>
    /// InterfaceIsIDispatch means the COM object fires these through IDispatch::Invoke, so DispIds
    /// 1 and 6 are what select Destroy and Change, not the method order.
    /// </summary>
    [ComImport, Guid("D56CB28A-9BAD-40B1-A011-70F466DC8F05"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICheckboxEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a returned HRESULT into an exception for
        /// these event calls.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Destroy(int nID);
        /// <summary>
        /// DispId 6 must match the one the COM object uses when it fires Change; a mismatch means
        /// the handler is never called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), PreserveSig]
        void Change(int nID, bool bChecked);
    }

    /// <summary>
    /// Dual interface whose members from 0x65 up add choice-list operations on top of IControl.
    /// </summary>
    [ComImport, Guid("BD2B37B8-80DE-4F50-ACF8-ED2525B27336"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChoice : IControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void DestroyChild(int nIndex, ePositionType posType = ePositionType.ePositionByIndex);
        /// <summary>
        /// vData may be omitted; the entry's text is required.
        /// </summary>
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddChoice([MarshalAs(UnmanagedType.BStr)] string strDisplay, [Optional, MarshalAs(UnmanagedType.Struct)] object vData);
        /// <summary>
        /// Reads the VARIANT stored at nIndex, returned as object.
        /// </summary>
        [SpecialName, DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Data(int nIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        void set_Data(int nIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Reads the entry's text at nIndex as a BSTR converted to string.
        /// </summary>
        [SpecialName, DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Text(int nIndex);
        [DispId(0x68), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Text(int nIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Index-based removal; the index is not checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        void RemoveChoice(int nIndex);
        /// <summary>
        /// Clear has DispId 0x6d, the same one ChoiceClass uses.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}
