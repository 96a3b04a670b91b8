using System;
using Decal.Interop.Inject;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    /// <summary>
    /// Map control that adds nothing to IControl; the redeclared DestroyChild only keeps the vtable
    /// slot.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D4FBCA22-45B4-4775-A181-1D4EEC3BFEA1")]
    [ComImport]
    public interface IDerethMap : IControl
    {
        /// <summary>
        /// posType defaults to ePositionByIndex, so callers who omit it address the child by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DestroyChild(int nIndex, [Optional, DefaultParameterValue(ePositionType.ePositionByIndex)] ePositionType posType);
    }
}
