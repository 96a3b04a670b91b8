/*
 * Column renderer contract for the list, declared as an IUnknown vtable interface, so the member
 * order here must match the native layout. Initialize receives an IList and a PluginSite, and
 * SchemaLoad takes a schema object as a raw IUnknown. Render and Activate each take a cell as a
 * tagPOINT; Render also takes an Inject.Canvas and an int color.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E28573F0-36FC-4D64-B8E1-60A2D475A2A8")]
    [ComImport]
    public interface IListColumn
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Render([MarshalAs(UnmanagedType.Interface)] Inject.Canvas __MIDL_0010, ref tagPOINT ptCell, int nColor);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IList newVal, [In][MarshalAs(UnmanagedType.Interface)] PluginSite pSite);
        
        /// <summary>
        /// pSchema is marshaled as IUnknown and exposed to managed code only as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SchemaLoad([MarshalAs(UnmanagedType.IUnknown)] object pSchema);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Activate(ref tagPOINT ptCell);
    }
}
