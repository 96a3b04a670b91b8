/*
 * Page-based layout on top of IPageLayoutDisp: CreatePage adds a page from an ILayer, Count is
 * read-only, and Active is a read-write int. It also redeclares ID, ChildCount, Child and
 * Background with DispIds 2, 3, 4 and 101, the same IDs IFixedLayout uses. Late-bound code can
 * therefore read these members from either layout in the same way.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [Guid("2DF39739-2EFC-4F67-B3AC-712D774B57A9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPageLayout : IPageLayoutDisp
    {
        /// <summary>
        /// Redeclared with new as the first member, keeping the inherited slot ahead of this
        /// interface's own. posType defaults to ePositionByIndex.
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
        /// The indexer is named "Child" for COM. With the default posType, nIndex is read as a
        /// position.
        /// </summary>
        [IndexerName("Child")]
        [DispId(4)]
        IControl this[int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The IImageCache crosses as a COM interface pointer in both directions; the setter's
        /// value is in-only.
        /// </summary>
        [DispId(101)]
        IImageCache Background
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Active (201) and Count (202) start this interface's own 200-range dispatch IDs.
        /// </summary>
        [DispId(201)]
        int Active
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Count is separate from ChildCount (DispId 3), and both are read-only.
        /// </summary>
        [DispId(202)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// CreatePage takes only an ILayer, unlike IFixedLayout.CreateChild, which also needs a
        /// LayerParams struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CreatePage([MarshalAs(UnmanagedType.Interface)] ILayer pChild);
    }
}
