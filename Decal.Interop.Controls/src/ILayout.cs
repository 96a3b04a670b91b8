/*
 * Common base interface for layouts. It adds nothing to IControl except a redeclared DestroyChild;
 * IFixedLayout and IPageLayoutDisp both build on it.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    /// <summary>
    /// Base of the layouts.
    /// </summary>
    [ComImport]
    [Guid("6450E486-03E6-493C-9D3B-9B36A5F50E65")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILayout : IControl
    {
        /// <summary>
        /// new hides IControl's DestroyChild so it sits at dispatch ID 1 in this interface.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
    }
}
