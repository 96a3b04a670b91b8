/*
 * Declares a slider's COM event source, its delegates and .NET events, and the COM class that
 * implements the slider. ISliderEvents has Destroy and Change, both PreserveSig. Each delegate
 * matches one method, and ISliderEvents_Event exposes them as events whose handlers attach through
 * ISliderEvents_EventProvider. SliderClass follows the shape of the other control classes:
 * DestroyChild at DispId 1, IControl's members implemented explicitly, and Destroy and Change
 * events.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("F881B44D-67FA-4770-B10A-05DA14409E8F")]
    public interface ISliderEvents {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared, so the runtime does not rework it around an
        /// HRESULT.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Destroy(int nID);
        
        /// <summary>
        /// Change passes the control ID and one int value, lValue, to the sink.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change(int nID, int lValue);
    }
    
    [ComVisibleAttribute(false)]
    public delegate void ISliderEvents_DestroyEventHandler(int nID);
    
    [ComVisibleAttribute(false)]
    public delegate void ISliderEvents_ChangeEventHandler(int nID, int lValue);
    
    /// <summary>
    /// TypeLibType is the raw Int16 used on the other _Event interfaces, and the events keep
    /// DispIds 1 and 6 from ISliderEvents.
    /// </summary>
    [TypeLibTypeAttribute(((System.Int16)(1080)))]
    [GuidAttribute("F682A931-F354-4501-88E0-9391C50FA005")]
    [ComVisibleAttribute(false)]
    [ComEventInterfaceAttribute(typeof(ISliderEvents), typeof(ISliderEvents_EventProvider))]
    public interface ISliderEvents_Event {
        
        [DispIdAttribute(1)]
        event ISliderEvents_DestroyEventHandler Destroy;
        
        [DispIdAttribute(6)]
        event ISliderEvents_ChangeEventHandler Change;
    }
    
    /// <summary>
    /// <para>Slider</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Decal.Interop.Controls.ISliderEvents\0\0")]
    [GuidAttribute("5D14557A-1268-43C6-A283-3B5B271359AA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class SliderClass : ISlider, Slider, ISliderEvents_Event, IControl {
        
        /// <summary>
        /// DispId 1 matches the DestroyChild redeclared on ISlider.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// Explicit IControl members: a SliderClass variable must be cast to IControl to read ID,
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
        /// Handlers added here are routed by ISliderEvents_EventProvider to the object's
        /// ISliderEvents source.
        /// </summary>
        public virtual extern event ISliderEvents_DestroyEventHandler Destroy;
        public virtual extern event ISliderEvents_ChangeEventHandler Change;
    }
}
