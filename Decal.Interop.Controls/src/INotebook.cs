/*
 * Control interface that builds a set of pages with AddPage, each pairing BSTR text with an
 * IControl client. The PageText accessors read or rewrite that text by page index afterwards.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [Guid("78B62B0F-B3A4-47FF-A9A4-C68CA3FA80B6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface INotebook : IControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
        
        /// <summary>
        /// strText is marshaled as a BSTR, and pClient as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(101)]
        void AddPage([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.Interface)] IControl pClient);
        
        /// <summary>
        /// get_PageText and set_PageText share DispId 103 and together act as a PageText property
        /// indexed by nIndex.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(103)]
        string get_PageText(int nIndex);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_PageText(int nIndex, [In][MarshalAs(UnmanagedType.BStr)] string pVal);
    }
}
