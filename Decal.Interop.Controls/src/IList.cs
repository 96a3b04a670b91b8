/*
 * Full list-control interface on top of IListDisp. It redeclares the IListDisp row, Data,
 * ColumnWidth, Color and JumpToPosition members with new, then adds child access (ID, ChildCount,
 * Child), RowEstimate, Count, AutoScroll, ScrollPosition, CountCols, AddColumn and get_CellRect.
 * Columns are supplied as IListColumn objects, and IListColumn.Initialize in turn takes an IList,
 * tying each column back to a list. Cells are addressed by an nX, nY pair throughout.
 */
using System;
using Decal.Interop.Inject;
using Decal.Interop.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D648F00A-FE27-4E88-895B-72F58AF50C0C")]
    [ComImport]
    public interface IList : IListDisp
    {
        /// <summary>
        /// Redeclared with new so DestroyChild leads this interface's member sequence. posType
        /// defaults to ePositionByIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
        
        /// <summary>
        /// ID and ChildCount use DispIds 2 and 3, the same as in IFixedLayout and IPageLayout.
        /// </summary>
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
        /// The indexer is named "Child" for COM, and posType defaults to ePositionByIndex.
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
        /// AddRow returns an int. Redeclaring it with new keeps the inherited slot in this
        /// interface's own sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int AddRow();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DeleteRow(int nIndex);
        
        /// <summary>
        /// get_Data and set_Data together form a parameterized Data property. SpecialName marks
        /// them as accessors, since C# cannot declare named indexed properties. The value travels
        /// as a VARIANT (object with UnmanagedType.Struct), and nSubValue is 0 when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        new object get_Data(int nX, int nY, [Optional, DefaultParameterValue(0)] int nSubValue);
        
        /// <summary>
        /// pVal is an in-only ref VARIANT that follows the optional nSubValue. A C# caller can
        /// therefore leave nSubValue at 0 only by naming pVal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        new void set_Data(int nX, int nY, [Optional, DefaultParameterValue(0)] int nSubValue, [In][MarshalAs(UnmanagedType.Struct)] ref object pVal);
        
        /// <summary>
        /// RowEstimate is write-only; there is no getter to read it back.
        /// </summary>
        [DispId(104)]
        int RowEstimate
        {
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Count (DispId 105) is a separate property from ChildCount (DispId 3).
        /// </summary>
        [DispId(105)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void Clear();
        
        /// <summary>
        /// InsertRow takes the target lIndex, unlike AddRow, which takes no index and returns an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void InsertRow(int lIndex);
        
        /// <summary>
        /// ColumnWidth is another parameterized property split into get_ and set_ accessors, keyed
        /// by nColumn.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int get_ColumnWidth(int nColumn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        new void set_ColumnWidth(int nColumn, int nWidth);
        
        /// <summary>
        /// Color is keyed by the same nX, nY pair as Data but holds a plain int instead of a
        /// VARIANT.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int get_Color(int nX, int nY);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        new void set_Color(int nX, int nY, [In] int pVal);
        
        /// <summary>
        /// AutoScroll has both a getter and an in-only setter under DispId 110.
        /// </summary>
        [DispId(110)]
        bool AutoScroll
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// ScrollPosition is read-write under DispId 111. JumpToPosition below is a separate method
        /// that also takes a position value.
        /// </summary>
        [DispId(111)]
        int ScrollPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void JumpToPosition(int newVal);
        
        /// <summary>
        /// CountCols is read-only under DispId 113.
        /// </summary>
        [DispId(113)]
        int CountCols
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The column goes across as a COM interface pointer, and the call returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int AddColumn([MarshalAs(UnmanagedType.Interface)] IListColumn pNewColumn);
        
        /// <summary>
        /// Takes a tagPOINT from Decal.Interop.Inject by reference and returns a tagRECT from
        /// Decal.Interop.Core; each type is written with its namespace prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        Core.tagRECT get_CellRect(ref Inject.tagPOINT pt);
    }
}
