/*
 * Declares the COM interop interfaces for a set of UI controls; none of them has code of its own.
 * The I-prefixed interfaces are imported from a type library and derive from IControl, and each
 * one here redeclares DestroyChild with `new`. The plain-named interfaces pair a dispatch
 * interface with the class that implements it, through CoClass or TypeLibImportClass. The _Event
 * interfaces turn each COM source interface into .NET events, and adding a handler goes through
 * the provider type named in ComEventInterface. Every member is abstract, so all behaviour lives
 * in the COM objects behind these interfaces.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// IProgress adds no member of its own; the `new` DestroyChild hides IControl's declaration, so
    /// calls made through an IProgress reference bind to this slot at DispId 1. If posType is left
    /// out, it takes the zero value of ePositionType.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("2EC89916-3E65-422B-977C-9277BA693E82")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IProgress : IControl {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
    
    /// <summary>
    /// Scroller carries the same GUID as IScroller below, so both name one COM interface, and
    /// CoClass ties it to ScrollerClass. ComVisible(false) keeps it out of what is exported to COM.
    /// </summary>
    [GuidAttribute("24CFCE12-88A0-437A-89E6-31982EA92899")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(ScrollerClass))]
    [ComVisibleAttribute(false)]
    public interface Scroller : IScroller {
    }
    
    /// <summary>
    /// Progress names ProgressClass through TypeLibImportClass instead of CoClass. Unlike Scroller,
    /// PushButton and Slider, it does not carry the GUID of its base interface.
    /// </summary>
    [TypeLibImportClassAttribute(typeof(ProgressClass))]
    [GuidAttribute("9203E2BB-0F46-49C2-8942-3C353974E48C")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface Progress : IProgress {
    }
    
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [GuidAttribute("AAAB9EEA-06E8-4F0A-A926-3A9AB45939FF")]
    public interface IPushButton : IControl {
        
        /// <summary>
        /// Same shape as IProgress: a dual interface, so it can be called through its vtable or
        /// through IDispatch, whose only redeclared member is DestroyChild at DispId 1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
    
    /// <summary>
    /// IScroller is flagged FDispatchable only, without FDual. It redeclares the IControl members
    /// and then adds Viewport, Area, Offset and Increments values, per-axis enabled flags, and the
    /// calls that act on them.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("24CFCE12-88A0-437A-89E6-31982EA92899")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IScroller : IControl {
        
        /// <summary>
        /// This DestroyChild carries no DispId attribute; ScrollerClass gives its own DestroyChild
        /// DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
        [DispId(2)]
        int ID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(3)]
        int ChildCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// IndexerName("Child") exposes the indexer as a Child property to other languages. The
        /// returned child is marshalled as a COM interface pointer.
        /// </summary>
        [IndexerName("Child")]
        [DispId(4)]
        new IControl this[[In()] int nIndex, [In()] ePositionType posType = default(ePositionType)] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Viewport has only a getter, so callers can read it but never set it through this
        /// interface.
        /// </summary>
        [DispId(1610809344)]
        tagSIZE Viewport {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Area is a get_/set_ method pair marked SpecialName instead of a C# property, so C#
        /// callers call get_Area and set_Area directly. set_Area takes its tagSIZE by ref with
        /// [In], so the struct is marshalled only into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagSIZE get_Area();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Area([In()] ref tagSIZE pVal);
        /// <summary>
        /// The getter and setter share DispId 1610809347, so through IDispatch they are the get and
        /// put of one property.
        /// </summary>
        [DispId(1610809347)]
        bool HorizontalEnabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        [DispId(1610809349)]
        bool VerticalEnabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// CreateClient hands an ILayer to the scroller as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateClient([MarshalAs(UnmanagedType.Interface)] ILayer pChild);
        
        /// <summary>
        /// Offset follows the same get_/set_ pattern as Area, with a tagPOINT in place of a
        /// tagSIZE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagPOINT get_Offset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Offset([In()] ref tagPOINT pVal);
        
        /// <summary>
        /// ScrollTo takes its point by ref without [In], so by default interop marshals it both in
        /// and out, and the caller's tagPOINT can hold whatever the callee writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollTo(ref tagPOINT ptOffset);
        
        /// <summary>
        /// Increments uses the same get_/set_ pair, again with a tagSIZE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagSIZE get_Increments();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Increments([In()] ref tagSIZE pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetScroller();
    }
    
    /// <summary>
    /// ISlider matches IProgress in shape: a dual interface whose only redeclared member is
    /// DestroyChild.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("10D12549-8F59-4F06-83FB-D08FB76337F3")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISlider : IControl {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
    
    /// <summary>
    /// IconColumn derives from IListColumn rather than from a control interface, as CheckColumn and
    /// TextColumn do below. It shares its GUID with IconColumnClass.
    /// </summary>
    [TypeLibImportClassAttribute(typeof(IconColumnClass))]
    [GuidAttribute("F12A2C4C-3B78-46EB-8722-68B27A75AE55")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface IconColumn : IListColumn {
    }
    
    /// <summary>
    /// List builds on IListDisp, and CoClass points at ListClass, which carries the same GUID as
    /// List.
    /// </summary>
    [GuidAttribute("3839008F-AF5B-43FC-9F6A-3376B99E3DAF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(ListClass))]
    [ComVisibleAttribute(false)]
    public interface List : IListDisp {
    }
    
    /// <summary>
    /// Notebook and NotebookClass share one GUID; the link between them is recorded with
    /// TypeLibImportClass.
    /// </summary>
    [TypeLibImportClassAttribute(typeof(NotebookClass))]
    [GuidAttribute("ED14E7C5-11BE-4DFD-9829-873AB6BE3CFC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface Notebook : INotebook {
    }
    
    /// <summary>
    /// PageLayout builds on IPageLayoutDisp and shares its GUID with PageLayoutClass.
    /// </summary>
    [TypeLibImportClassAttribute(typeof(PageLayoutClass))]
    [GuidAttribute("5AD04D45-D4BF-4729-8A2E-5D37CF726CAA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface PageLayout : IPageLayoutDisp {
    }
    
    /// <summary>
    /// The other coclass interfaces: each carries the GUID of the interface its class lists first
    /// (a column, of its class), and CoClass lets `new` create that class.
    /// </summary>
    [GuidAttribute("6450E486-03E6-493C-9D3B-9B36A5F50E65")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(BorderLayoutClass))]
    [ComVisibleAttribute(false)]
    public interface BorderLayout : ILayout {
    }
    
    /// <summary>
    /// CheckColumn, like IconColumn and TextColumn, derives from IListColumn.
    /// </summary>
    [GuidAttribute("48E444F1-8E30-4E4C-B203-4C87FC901586")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(CheckColumnClass))]
    [ComVisibleAttribute(false)]
    public interface CheckColumn : IListColumn {
    }
    
    /// <summary>
    /// Checkbox, Choice, DerethMap and Edit each sit on their own I-interface, and CoClass names
    /// the matching class.
    /// </summary>
    [GuidAttribute("63D0BB56-1552-4F8C-99CC-52006DD47E9E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(CheckboxClass))]
    [ComVisibleAttribute(false)]
    public interface Checkbox : ICheckbox {
    }
    
    [GuidAttribute("BD2B37B8-80DE-4F50-ACF8-ED2525B27336")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(ChoiceClass))]
    [ComVisibleAttribute(false)]
    public interface Choice : IChoice {
    }
    
    [GuidAttribute("D4FBCA22-45B4-4775-A181-1D4EEC3BFEA1")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(DerethMapClass))]
    [ComVisibleAttribute(false)]
    public interface DerethMap : IDerethMap {
    }
    
    [GuidAttribute("D7EA9129-E36A-4317-BF24-76DA5967DA75")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(EditClass))]
    [ComVisibleAttribute(false)]
    public interface Edit : IEdit {
    }
    
    /// <summary>
    /// FixedLayout carries the same GUID and base as BorderLayout; it differs only in the class
    /// that CoClass names.
    /// </summary>
    [GuidAttribute("6450E486-03E6-493C-9D3B-9B36A5F50E65")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(FixedLayoutClass))]
    [ComVisibleAttribute(false)]
    public interface FixedLayout : ILayout {
    }
    
    /// <summary>
    /// PushButton shares its GUID with IPushButton, so both name one interface, while
    /// PushButtonClass has a class GUID of its own.
    /// </summary>
    [GuidAttribute("AAAB9EEA-06E8-4F0A-A926-3A9AB45939FF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(PushButtonClass))]
    [ComVisibleAttribute(false)]
    public interface PushButton : IPushButton {
    }
    
    /// <summary>
    /// Slider shares its GUID with ISlider in the same way.
    /// </summary>
    [GuidAttribute("10D12549-8F59-4F06-83FB-D08FB76337F3")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(SliderClass))]
    [ComVisibleAttribute(false)]
    public interface Slider : ISlider {
    }
    
    /// <summary>
    /// StaticText builds on IStatic and carries IStatic's GUID.
    /// </summary>
    [GuidAttribute("93C28CFF-DCF4-4B63-AB00-A89453940CFE")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(StaticTextClass))]
    [ComVisibleAttribute(false)]
    public interface StaticText : IStatic {
    }
    
    [GuidAttribute("864DEABF-D079-4B61-A8CF-081418179239")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(TextColumnClass))]
    [ComVisibleAttribute(false)]
    public interface TextColumn : IListColumn {
    }
    
    /// <summary>
    /// The .NET events of each source interface, one per method. Subscribing runs through the
    /// provider named here, which advises a sink helper on the connection point.
    /// </summary>
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(ICheckboxEvents), typeof(ICheckboxEvents_EventProvider))]
    public interface ICheckboxEvents_Event {
        /// <summary>
        /// These events carry no DispId attribute, unlike the ones on IListEvents_Event.
        /// </summary>
        event ICheckboxEvents_DestroyEventHandler Destroy;
        event ICheckboxEvents_ChangeEventHandler Change;
    }
    
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(IChoiceEvents), typeof(IChoiceEvents_EventProvider))]
    public interface IChoiceEvents_Event {
        /// <summary>
        /// IChoiceEvents_Event adds DropDown to the Destroy and Change pair.
        /// </summary>
        event IChoiceEvents_DestroyEventHandler Destroy;
        event IChoiceEvents_ChangeEventHandler Change;
        event IChoiceEvents_DropDownEventHandler DropDown;
    }
    
    /// <summary>
    /// ICommandEvents belongs to Decal.Interop.Inject. PushButtonClass implements this interface
    /// and declares all five of its events.
    /// </summary>
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(Decal.Interop.Inject.ICommandEvents), typeof(ICommandEvents_EventProvider))]
    public interface ICommandEvents_Event {
        event ICommandEvents_DestroyEventHandler Destroy;
        event ICommandEvents_HitEventHandler Hit;
        event ICommandEvents_UnhitEventHandler Unhit;
        event ICommandEvents_AcceptedEventHandler Accepted;
        event ICommandEvents_CanceledEventHandler Canceled;
    }
    
    /// <summary>
    /// IControlEvents_Event has only Destroy. PageLayoutClass and ProgressClass implement it, so
    /// Destroy is the only event those classes expose.
    /// </summary>
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(Decal.Interop.Inject.IControlEvents), typeof(IControlEvents_EventProvider))]
    public interface IControlEvents_Event {
        event IControlEvents_DestroyEventHandler Destroy;
    }
    
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(IEditEvents), typeof(IEditEvents_EventProvider))]
    public interface IEditEvents_Event {
        /// <summary>
        /// IEditEvents_Event adds Begin, Change and End to Destroy.
        /// </summary>
        event IEditEvents_DestroyEventHandler Destroy;
        event IEditEvents_BeginEventHandler Begin;
        event IEditEvents_ChangeEventHandler Change;
        event IEditEvents_EndEventHandler End;
    }
    
    /// <summary>
    /// NotebookClass implements this interface and declares both events.
    /// </summary>
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(INotebookEvents), typeof(INotebookEvents_EventProvider))]
    public interface INotebookEvents_Event {
        event INotebookEvents_DestroyEventHandler Destroy;
        event INotebookEvents_ChangeEventHandler Change;
    }
}
