/*
 * A layout whose children are added with CreateChild from a LayerParams struct and an ILayer sink,
 * and are later moved to a new tagRECT with PositionChild. ID, ChildCount and the Child indexer
 * read back what the layout holds, and Background gets or sets an IImageCache. It redeclares
 * ILayout's DestroyChild, so the whole member set sits in this interface.
 */
using System;
using Decal.Interop.Inject;
using Decal.Interop.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [Guid("58CBF550-DFBE-433C-88EC-3FED4A5E09F1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFixedLayout : ILayout
    {
        /// <summary>
        /// Redeclared with new because it is inherited through ILayout. posType defaults to
        /// ePositionByIndex, so nIndex is read as a position unless the caller says otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
        
        [DispId(2)]
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        [DispId(3)]
        int ChildCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The indexer is exposed to COM under the name "Child". With the default posType, nIndex
        /// is treated as a position, not as another kind of key.
        /// </summary>
        [IndexerName("Child")]
        [DispId(4)]
        IControl this[int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both accessors marshal the IImageCache as a COM interface pointer. The setter's value is
        /// in-only.
        /// </summary>
        [DispId(101)]
        IImageCache Background
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The @ prefix only escapes the C# keyword params. The struct goes by reference and the
        /// ILayer goes as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreateChild(ref LayerParams @params, [MarshalAs(UnmanagedType.Interface)] ILayer pSink);
        
        /// <summary>
        /// The child is picked by nID here, whereas the Child indexer defaults to picking by
        /// position. prcNew is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PositionChild(int nID, ref Core.tagRECT prcNew);
    }
}
