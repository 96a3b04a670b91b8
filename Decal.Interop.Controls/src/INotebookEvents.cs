/*
 * Dispatch event interface for notebook controls with Destroy and Change callbacks, each taking
 * nID first; Change adds nNewPage. The INotebookEvents_* delegates mirror these signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [Guid("C964E99A-7C1C-46E9-AEA6-09FF5D1BFDD0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface INotebookEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Destroy(int nID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void Change(int nID, int nNewPage);
    }
}
