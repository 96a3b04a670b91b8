/*
 * Dual dispatch interface between ILayout and IPageLayout that adds no members of its own beyond
 * redeclaring DestroyChild.
 */
using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1E39FB9E-2C07-4287-B2D7-58EE0BFC9BBB")]
    [ComImport]
    public interface IPageLayoutDisp : ILayout
    {
        /// <summary>
        /// new plus DispId 1 keeps DestroyChild at the same dispatch ID as in ILayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
    }
}
