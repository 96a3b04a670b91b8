namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// Dual interface: it can be called through the vtable or IDispatch, so member order matters.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("2EC89916-3E65-422B-977C-9277BA693E82")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IProgress : IControl {
        
        /// <summary>
        /// new hides IControl.DestroyChild so the default posType is available through this
        /// interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
    
    /// <summary>
    /// Scroller shares its GUID with IScroller, and CoClass lets `new Scroller()` create a
    /// ScrollerClass.
    /// </summary>
    [GuidAttribute("24CFCE12-88A0-437A-89E6-31982EA92899")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(ScrollerClass))]
    [ComVisibleAttribute(false)]
    public interface Scroller : IScroller {
    }
    
    /// <summary>
    /// TypeLibImportClass ties this interface name to ProgressClass for tooling; unlike CoClass, it
    /// does not enable `new`.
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
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
    
    /// <summary>
    /// Dispatch-only interface, so members are bound by DispId rather than by vtable order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("24CFCE12-88A0-437A-89E6-31982EA92899")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IScroller : IControl {
        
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
        [IndexerName("Child")]
        [DispId(4)]
        new IControl this[[In()] int nIndex, [In()] ePositionType posType = default(ePositionType)] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Large DispIds mark accessors numbered by the type library; reorder none of them.
        /// </summary>
        [DispId(1610809344)]
        tagSIZE Viewport {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Area, Offset and Increments are split get_/set_ pairs because the setters take their
        /// struct by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagSIZE get_Area();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Area([In()] ref tagSIZE pVal);
        /// <summary>
        /// HorizontalEnabled and VerticalEnabled are read-write flags that take separate DispIds.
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
        /// CreateClient attaches the layer that the scroller moves within its viewport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateClient([MarshalAs(UnmanagedType.Interface)] ILayer pChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagPOINT get_Offset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Offset([In()] ref tagPOINT pVal);
        
        /// <summary>
        /// ScrollTo takes the target offset by ref, so pass a local tagPOINT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScrollTo(ref tagPOINT ptOffset);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        tagSIZE get_Increments();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_Increments([In()] ref tagSIZE pVal);
        
        /// <summary>
        /// ResetScroller takes no arguments and has no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetScroller();
    }
    
    /// <summary>
    /// Dual interface that adds nothing beyond the DestroyChild default.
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
    /// IconColumn shares its GUID with IconColumnClass and names it as the import class.
    /// </summary>
    [TypeLibImportClassAttribute(typeof(IconColumnClass))]
    [GuidAttribute("F12A2C4C-3B78-46EB-8722-68B27A75AE55")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface IconColumn : IListColumn {
    }
    
    /// <summary>
    /// List uses CoClass, so `new List()` creates a ListClass.
    /// </summary>
    [GuidAttribute("3839008F-AF5B-43FC-9F6A-3376B99E3DAF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClassAttribute(typeof(ListClass))]
    [ComVisibleAttribute(false)]
    public interface List : IListDisp {
    }
    
    [TypeLibImportClassAttribute(typeof(NotebookClass))]
    [GuidAttribute("ED14E7C5-11BE-4DFD-9829-873AB6BE3CFC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface Notebook : INotebook {
    }
    
    [TypeLibImportClassAttribute(typeof(PageLayoutClass))]
    [GuidAttribute("5AD04D45-D4BF-4729-8A2E-5D37CF726CAA")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisibleAttribute(false)]
    public interface PageLayout : IPageLayoutDisp {
    }
}
