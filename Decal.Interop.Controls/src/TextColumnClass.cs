/*
 * Wraps a creatable COM list column that renders text cells, with every extern method forwarded by
 * the runtime to the unmanaged object found through the class GUID.
 */
namespace Decal.Interop.Controls
{
    using Decal.Interop.Inject;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("864deabf-d079-4b61-a8cf-081418179239")]
    public class TextColumnClass : IListColumn, TextColumn
    {
        /// <summary>
        /// The cell point is passed by reference, as the COM signature expects, and the color is a
        /// plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Render([MarshalAs(UnmanagedType.Interface)] Canvas __MIDL_0010, ref tagPOINT ptCell, int nColor);
        /// <summary>
        /// The owning list and the plugin site are marshaled as COM interfaces and passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void 
            Initialize([In, MarshalAs(UnmanagedType.Interface)] IList newVal, [MarshalAs(UnmanagedType.Interface), In] PluginSite pSite);
        /// <summary>
        /// Takes the schema as a raw IUnknown, so the column receives it untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SchemaLoad([MarshalAs(UnmanagedType.IUnknown)] object pSchema);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Activate(ref tagPOINT ptCell);
    }
}
