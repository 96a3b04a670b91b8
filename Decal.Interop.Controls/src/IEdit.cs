/*
 * Extends IControl with edit operations that go through this dual interface: selecting a range by
 * start and end, setting X and Y margins, and a parameterless Capture call.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("D7EA9129-E36A-4317-BF24-76DA5967DA75")]
    [ComImport]
    public interface IEdit : IControl
    {
        /// <summary>
        /// Redeclared with new so the inherited DestroyChild keeps dispatch ID 1 in this
        /// interface's own member order. posType defaults to ePositionByIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
        
        /// <summary>
        /// The interface does no checking of nStart and nEnd; they are passed through as plain
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(103)]
        void Select(int nStart, int nEnd);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetMargins(int nX, int nY);
        
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Capture();
    }
}
