/*
 * IUnknown vtable interface whose member order must match the native layout. set_Area takes a
 * tagSIZE, and SetCacheInfo takes a row height and a number of rows to cache. InvalidateFrom takes
 * a starting row, and the Color indexer reads or writes an int for each column and row.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss]
    [Guid("1A11BEA0-A0ED-41C1-9057-46084DE9AEDC")]
    [ComImport]
    public interface IListView
    {
        /// <summary>
        /// Area has only a setter; pVal is an in-only tagSIZE passed by reference.
        /// </summary>
        [DispId(1610678272)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Area([In] ref tagSIZE pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCacheInfo(int nRowHeight, int nRowsToCache);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InvalidateFrom(int nRow);

        /// <summary>
        /// The indexer is exposed under the name Color. nCol comes before nRow, and the setter's
        /// value is in-only.
        /// </summary>
        [DispId(1610678275)]
        [IndexerName("Color")]
        int this[int nCol, int nRow] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    }
}
