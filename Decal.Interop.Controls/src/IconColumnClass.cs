/*
 * Wraps the COM class of an icon list column: a ComImport class with no C# bodies, whose four
 * extern methods forward to the COM object. Initialize receives an IList and a PluginSite,
 * SchemaLoad takes a schema as a raw IUnknown, and Render and Activate each take a cell point.
 * None of these members carries a DispId attribute.
 */
namespace Decal.Interop.Controls {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Decal.Interop.Inject;
    
    
    /// <summary>
    /// <para>IconColumn</para>
    /// </summary>
    [Guid("F12A2C4C-3B78-46EB-8722-68B27A75AE55")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class IconColumnClass : IListColumn, IconColumn {
        
        /// <summary>
        /// ptCell is passed by ref with no [In], so interop marshals it both ways.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Render([MarshalAs(UnmanagedType.Interface)] Canvas pCanvas, ref tagPOINT ptCell, int nColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IList newVal, [In()] [MarshalAs(UnmanagedType.Interface)] PluginSite pSite);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SchemaLoad([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Activate(ref tagPOINT ptCell);
    }
}
