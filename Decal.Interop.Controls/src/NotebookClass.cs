/*
 * Wraps the COM class of a notebook control, a ComImport class whose extern members forward to the
 * COM object. AddPage takes a BSTR text and an IControl client, and get_PageText and set_PageText
 * read and replace a page's text by index. As in the other control classes, IControl's members are
 * implemented explicitly, and Destroy and Change come from INotebookEvents.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// <para>Notebook</para>
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Decal.Interop.Controls.INotebookEvents\0\0")]
    [GuidAttribute("ED14E7C5-11BE-4DFD-9829-873AB6BE3CFC")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImportAttribute()]
    public class NotebookClass : INotebook, Notebook, INotebookEvents_Event, IControl {
        
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DestroyChild(int nIndex, ePositionType posType = default(ePositionType));
        
        /// <summary>
        /// strText crosses as a BSTR and pClient as a COM interface pointer.
        /// </summary>
        [DispIdAttribute(101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddPage([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.Interface)] IControl pClient);
        
        /// <summary>
        /// get_PageText and set_PageText share DispId 103 and so form one indexed property, with
        /// the page index passed as an int.
        /// </summary>
        [DispIdAttribute(103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PageText(int nIndex);
        
        [DispIdAttribute(103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_PageText(int nIndex, [MarshalAs(UnmanagedType.BStr)] [In()] string pVal);
        
        /// <summary>
        /// Because this member is explicit, only an IControl-typed reference reaches it. A
        /// NotebookClass variable sees the public DestroyChild at DispId 1.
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
        /// Handlers attach through INotebookEvents_EventProvider, named by INotebookEvents_Event.
        /// </summary>
        public virtual extern event INotebookEvents_DestroyEventHandler Destroy;
        public virtual extern event INotebookEvents_ChangeEventHandler Change;
    }
}
