/*
 * Dispatch event interface for an edit control with Destroy, Begin, Change and End callbacks, each
 * passing nID first. Change also carries the text and End a success flag, and the IEditEvents_*
 * delegates mirror these signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4A3E384D-39A5-4BC2-A548-66634C8FACCE")]
    [ComImport]
    public interface IEditEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Destroy(int nID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void Begin(int nID);
        
        /// <summary>
        /// strText is marshaled from a COM BSTR into a managed string before the handler sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void Change(int nID, [MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// A single End callback reports both outcomes, so handlers must branch on bSuccess.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void End(int nID, bool bSuccess);
    }
}
