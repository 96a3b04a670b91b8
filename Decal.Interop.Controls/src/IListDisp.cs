/*
 * Dual dispatch interface holding the list's row operations: AddRow, InsertRow, DeleteRow and
 * Clear. It also holds cell Data and Color accessors keyed by nX, nY, column widths and
 * JumpToPosition. IList derives from it and redeclares these members.
 */
using System;
using Decal.Interop.Inject;
using Decal.Interop.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A54D70F6-8CFE-4259-9F16-AF0111541278")]
    public interface IListDisp : IControl
    {
        /// <summary>
        /// new hides IControl's DestroyChild and pins it to DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
        
        /// <summary>
        /// AddRow (101) and DeleteRow (102) start this interface's own 100-range dispatch IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(101)]
        int AddRow();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(102)]
        void DeleteRow(int nIndex);
        
        /// <summary>
        /// Getter and setter both carry DispId 103, and COM tells them apart by invocation kind
        /// (property get or put), so they act as one Data property. nSubValue defaults to 0.
        /// </summary>
        [DispId(103)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        object get_Data(int nX, int nY, [Optional, DefaultParameterValue(0)] int nSubValue);
        
        [DispId(103)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Data(int nX, int nY, [Optional, DefaultParameterValue(0)] int nSubValue, [In][MarshalAs(UnmanagedType.Struct)] ref object pVal);
        
        /// <summary>
        /// Clear (106) and InsertRow (107) continue the numbering after the Data pair.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Clear();
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InsertRow(int lIndex);
        
        /// <summary>
        /// The width getter and setter share DispId 108, keyed by nColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(108)]
        int get_ColumnWidth(int nColumn);
        
        [SpecialName]
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColumnWidth(int nColumn, int nWidth);
        
        /// <summary>
        /// The Color getter and setter share DispId 109. They are keyed by nX, nY and hold a plain
        /// int.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(109)]
        int get_Color(int nX, int nY);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(109)]
        void set_Color(int nX, int nY, [In] int pVal);

        /// <summary>
        /// DispId 112 sits between IList's ScrollPosition (111) and CountCols (113), so the two
        /// interfaces share one dispatch-ID space without collisions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(112)]
        void JumpToPosition(int newVal);
    }
}
