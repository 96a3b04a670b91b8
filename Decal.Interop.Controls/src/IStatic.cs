/*
 * Declares IStatic, a dual COM interface over IControl whose only own member is DestroyChild,
 * redeclared with `new` at DispId 1; StaticText builds on it.
 */
namespace Decal.Interop.Controls {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Decal.Interop.Inject;
    
    
    [ComImportAttribute()]
    [GuidAttribute("93C28CFF-DCF4-4B63-AB00-A89453940CFE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IStatic : IControl {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        new void DestroyChild([In()] int nIndex, [In()] ePositionType posType = default(ePositionType));
    }
}
