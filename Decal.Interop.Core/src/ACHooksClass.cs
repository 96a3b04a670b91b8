/*
 * Declares the managed face of a native COM class that exposes the game client's hook operations:
 * chat and status text, cursor and movement, vendor and trade lists, item handling, spell tabs,
 * salvage, and character statistic queries. Each method is a virtual extern InternalCall stub, so
 * no managed body runs and the runtime forwards every call through COM to the native object.
 * Events raised by the native side reach managed subscribers through the IACHooksEvents source
 * interface named on the class. Arguments cross as plain ints, floats, bools, BSTR strings and
 * enum values, and nothing is validated before the native call.
 */
namespace Decal.Interop.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes new ACHooksClass() ask COM for the native class with that CLSID.
    /// FCanCreate marks it as creatable in the type library. ComSourceInterfaces gives the event
    /// interface as a name list ending in two nulls, and that list backs the IACHooksEvents_Event
    /// implementation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Decal.Interop.Core.IACHooksEvents\x0\x0"), Guid("CB8875CD-ABC2-42AD-8175-8908706EED37"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ACHooksClass : IACHooks, ACHooks, IACHooksEvents_Event
    {
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag, so this member and SetDecal are hidden from
        /// type-library browsers. The filter is handed over as a COM interface pointer.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetIDFilter([In, MarshalAs(UnmanagedType.Interface)] IIdentifyFilter pIDFilter);
        /// <summary>
        /// The object is passed as a bare IUnknown, so the managed signature puts no type
        /// constraint on it beyond being a COM object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void SetDecal([In, MarshalAs(UnmanagedType.IUnknown)] object pDecal);
        /// <summary>
        /// Each DispId must equal the one in the native type library, because late-bound IDispatch
        /// callers find the member by that number. The text crosses as a BSTR, and the color and
        /// target are plain 32-bit ints.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddChatText([In, MarshalAs(UnmanagedType.BStr)] string szText, int lColor, int lTarget);
        /// <summary>
        /// Same parameters and marshaling as AddChatText, but it has its own DispId, so the call
        /// reaches a separate native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void AddChatTextRaw([In, MarshalAs(UnmanagedType.BStr)] string szText, int lColor, int lTarget);
        /// <summary>
        /// AddStatusText and InvokeChatParser each take a single BSTR and return nothing, so the
        /// caller gets no result back.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStatusText([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeChatParser([In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// The timeout is a double passed by value, and no range is checked on the managed side.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetIdleTime([In] double dIdleTimeout);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Logout();
        /// <summary>
        /// The coordinates are two ints passed by value, and the stub enforces no bounds on them.
        /// </summary>
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCursorPosition([In] int lX, int lY);
        /// <summary>
        /// The ID and amount are plain ints, so any check on the item or the amount can only happen
        /// natively.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VendorBuyListAdd([In] int lID, int lAmount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        public virtual extern void VendorBuyListClear();
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VendorBuyAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern void VendorSellListAdd([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        public virtual extern void VendorSellListClear();
        [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VendorSellAll();
        /// <summary>
        /// The mode is a raw int rather than an enum, so the type system cannot reject an
        /// out-of-range value.
        /// </summary>
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCombatMode([In] int pVal);
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAutorun([In] bool bOnOff);
        /// <summary>
        /// This is the only movement call here that returns a value. Its bool result is marshaled
        /// from the COM VARIANT_BOOL that default COM interop uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        public virtual extern bool FaceHeading([In] float fHeading, [In] bool bUnknown);
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectItem([In] int lObjectID);
        /// <summary>
        /// GiveItem and ApplyItem both take two object IDs as ints, and their order matters because
        /// the two parameters are not interchangeable in the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        public virtual extern void GiveItem([In] int lObject, int lDestination);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        public virtual extern void ApplyItem([In] int UseThis, int OnThis);
        [DispId(0x60020028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UseItem([In] int lObjectID, int lUseState);
        /// <summary>
        /// Adds a third int to UseItem's two arguments. Like the other Raw variants, it is a
        /// distinct dispatch entry.
        /// </summary>
        [DispId(0x60020029), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UseItemRaw([In] int lObjectID, int lUseState, int lUseMethod);
        /// <summary>
        /// MoveItem names the destination by pack ID, slot and a stack flag, whereas MoveItemEx and
        /// MoveItemExRaw take a single destination ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)]
        public virtual extern void MoveItem([In] int lObjectID, int lPackID, int lSlot, bool bStack);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveItemEx([In] int lObjectID, int lDestinationID);
        [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveItemExRaw([In] int lObject, int lDestination, int lMoveFlags);
        [DispId(0x6002002d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DropItem([In] int lObjectID);
        [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CastSpell([In] int lSpellID, int lObjectID);
        /// <summary>
        /// Returns a bool marshaled from the native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        public virtual extern bool IsValidObject([In] int lGUID);
        /// <summary>
        /// Both Ptr getters return a bare 32-bit int, so managed code receives a number with no
        /// type information attached.
        /// </summary>
        [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetWeenieObjectPtr([In] int lObjectID);
        [DispId(0x60020031), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPhysicsObjectPtr([In] int lObjectID);
        /// <summary>
        /// SpecialName marks these get_ methods as accessors of indexed COM properties. Each takes
        /// a key and returns the value for it, so C# callers invoke them as methods.
        /// </summary>
        [DispId(0x60020038), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern eTrainLevel get_SkillTrainLevel([In] eSkill SkillID);
        [SpecialName, DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SkillTotalXP([In] eSkill SkillID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002003a)]
        public virtual extern int get_SkillFreePoints([In] eSkill SkillID);
        [DispId(0x6002003b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SkillClicks([In] eSkill SkillID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c), SpecialName]
        public virtual extern int get_AttributeTotalXP([In] eAttribute AttributeID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003d), SpecialName]
        public virtual extern int get_AttributeClicks([In] eAttribute AttributeID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x6002003e)]
        public virtual extern int get_AttributeStart([In] eAttribute AttributeID);
        [DispId(0x6002003f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_VitalTotalXP([In] eVital VitalD);
        [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_VitalClicks([In] eVital VitalID);
        /// <summary>
        /// get_Vital, get_Attribute, get_Skill and get_Misc take a plain int key rather than the
        /// eVital, eAttribute or eSkill enums used above, so a wrong number is not caught at
        /// compile time.
        /// </summary>
        [DispId(0x60020041), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Vital([In] int Vital);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020042)]
        public virtual extern int get_Attribute([In] int Attribute);
        [DispId(0x60020043), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Skill([In] int Skill);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020044), SpecialName]
        public virtual extern int get_Misc([In] int Misc);
        /// <summary>
        /// RequestID and IDQueueAdd each take one object ID and return void, so the call itself
        /// gives no sign of whether the request was accepted.
        /// </summary>
        [DispId(0x60020045), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestID([In] int lObjectID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020046)]
        public virtual extern void IDQueueAdd([In] int lObjectID);
        /// <summary>
        /// The tab, index and spell ID are ints. SpellTabDelete takes only tab and spell ID, with
        /// no index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020047)]
        public virtual extern void SpellTabAdd([In] int lTab, int lIndex, int lSpellID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020048)]
        public virtual extern void SpellTabDelete([In] int lTab, int lSpellID);
        /// <summary>
        /// The trade calls after TradeAdd take no arguments, so they act on whatever trade state
        /// the native object holds.
        /// </summary>
        [DispId(0x60020049), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TradeAdd([In] int ItemID);
        [DispId(0x6002004a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TradeAccept();
        [DispId(0x6002004b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TradeDecline();
        [DispId(0x6002004c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TradeReset();
        [DispId(0x6002004d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TradeEnd();
        [DispId(0x6002004e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SalvagePanelAdd([In] int lObjectID);
        /// <summary>
        /// Takes no arguments, so it works from state held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004f)]
        public virtual extern void SalvagePanelSalvage();
        /// <summary>
        /// Experience amounts are 32-bit ints, so nothing above int.MaxValue (2,147,483,647) can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020051)]
        public virtual extern void AddSkillExp([In] eSkill SkillID, int lExperience);
        [DispId(0x60020052), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAttributeExp([In] eAttribute AttribID, int lExperience);
        [DispId(0x60020053), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddVitalExp([In] eVital VitalID, int lExperience);
        /// <summary>
        /// SmartboxPtr is declared as a method rather than a property and returns a bare int.
        /// </summary>
        [DispId(0x60020054), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SmartboxPtr();
        /// <summary>
        /// Returns a single-precision float for the given object ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020055)]
        public virtual extern float ObjectHeight([In] int lObjectID);
        public virtual extern event IACHooksEvents_ObjectDestroyedEventHandler ObjectDestroyed;
        public virtual extern event IACHooksEvents_ChatTextInterceptEventHandler ChatTextIntercept;
        public virtual extern event IACHooksEvents_ChatParserInterceptEventHandler ChatParserIntercept;
        public virtual extern event IACHooksEvents_StatusTextInterceptEventHandler StatusTextIntercept;
        public virtual extern event IACHooksEvents_ObjectSelectedEventHandler ObjectSelected;
        public virtual extern event IACHooksEvents_MessageProcessedEventHandler MessageProcessed;
        public virtual extern event IACHooksEvents_AC3DRegionChangedEventHandler AC3DRegionChanged;
        public virtual extern event IACHooksEvents_ContainerOpenedEventHandler ContainerOpened;
        public virtual extern event IACHooksEvents_ChatClickInterceptEventHandler ChatClickIntercept;
        public virtual extern event IACHooksEvents_RenderPreUIEventHandler RenderPreUI;
    }
}
