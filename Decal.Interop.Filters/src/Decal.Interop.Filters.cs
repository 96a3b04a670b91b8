#pragma warning disable 108

namespace Decal.Interop.Filters
{
    /// <summary>
    /// Decal.Interop.Filters.AllegianceInfo
    /// <para>
    /// The allegiance entry that get_Vassal returns.
    /// These files call none of its members.
    /// </para>
    /// </summary>
    public interface AllegianceInfo
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.CharacterStats
    /// <para>
    /// The coclass interface of CharacterStatsClass.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("0CE57594-4E30-4446-956D-CE460C7355AF")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(global::Decal.Interop.Filters.CharacterStatsClass))]
    public interface CharacterStats : global::Decal.Interop.Filters.ICharacterStats, global::Decal.Interop.Filters.ICharacterStatsEvents_Event
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.CharacterStatsClass
    /// <para>
    /// [UUID: 4540C969-08D1-46BF-97AD-6B19D3C10BEE]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Decal.Interop.Filters.ICharacterStatsEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("4540C969-08D1-46BF-97AD-6B19D3C10BEE")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport]
    public class CharacterStatsClass : global::Decal.Interop.Filters.ICharacterStats, global::Decal.Interop.Filters.CharacterStats, global::Decal.Interop.Filters.ICharacterStatsEvents_Event
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   global::Decal.Interop.Filters.SkillInfo get_Skill(
                        global::Decal.Interop.Filters.eSkillID index);

        /// <summary>
        /// get_Vital returns the same SkillInfo type as get_Skill, so skills and vitals arrive as
        /// one wrapper type and only the key enum differs. The index crosses as the int underneath
        /// eVitalID. A cast such as (eVitalID)3 therefore reaches the native side as 3, even though
        /// the enum names no members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   global::Decal.Interop.Filters.SkillInfo get_Vital(
                        global::Decal.Interop.Filters.eVitalID index);

        /// <summary>
        /// SpecialName and the get_ prefix make this the read accessor of a parameterized COM
        /// property, which C# cannot declare by name, so callers invoke it as a method. SpellID
        /// passes through as a plain int. A failing HRESULT surfaces as an exception, not as a
        /// return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_SpellLearned(
                        int SpellID);

        /// <summary>
        /// The returned AllegianceInfo is a runtime wrapper holding a reference on the native
        /// object. That reference lasts until the wrapper is collected or passed to
        /// Marshal.ReleaseComObject, so a loop that fetches many entries keeps each native object
        /// alive until then.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   global::Decal.Interop.Filters.AllegianceInfo get_Vassal(
                        int VassalNum);

        /// <summary>
        /// get_Enchantment hands back the same Enchantment type that the ChangeEnchantments event
        /// delivers, so polled and pushed enchantments can share one handling path. EnchantNum is
        /// not range-checked on this side; the native object decides what an out-of-range number
        /// does, and a failing HRESULT is thrown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   global::Decal.Interop.Filters.Enchantment get_Enchantment(
                        int EnchantNum);

        /// <summary>
        /// Unlike get_Skill and get_Vital, the three Effective getters return a plain int instead
        /// of an info object, so no wrapper is created and nothing needs releasing. Their DispIds
        /// 35 to 37 run consecutively, in their declared order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_EffectiveAttribute(
                        global::Decal.Interop.Filters.eAttributeID index);

        /// <summary>
        /// Takes the same eSkillID key as get_Skill, so one enum value fetches both the SkillInfo
        /// wrapper and this int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_EffectiveSkill(
                        global::Decal.Interop.Filters.eSkillID index);

        /// <summary>
        /// Takes the same eVitalID key as get_Vital. The next getter jumps from 37 to 47 with no
        /// filler members, since DispIds need not be contiguous.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_EffectiveVital(
                        global::Decal.Interop.Filters.eVitalID index);

        /// <summary>
        /// get_AccountCharID and get_AccountCharName both take an int index, but nothing on this
        /// side links the two calls. The native object resolves each index on its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_AccountCharID(
                        int index);

        /// <summary>
        /// The returned BSTR is copied into a new managed string and the marshaler frees the BSTR,
        /// so the caller owns only the managed string. A null BSTR comes back as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   string get_AccountCharName(
                        int index);

        /// <summary>
        /// Slot is forwarded as an int and the int result is returned unchanged. The ChangeShortcut
        /// event also carries an int Slot, together with an ObjectID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern   int get_Quickslots(
                        int Slot);

        /// <summary>
        /// Gives two results: the bool return, marshaled by default for COM as a VARIANT_BOOL, and
        /// pValue through the out parameter. The marshaler copies into pValue whatever the native
        /// side left there, whether the bool is true or false. key crosses as the int under
        /// eAugmentations.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern   bool AugmentationExists(
                        [global::System.Runtime.InteropServices.InAttribute] global::Decal.Interop.Filters.eAugmentations key, 
            out             int pValue);

        /// <summary>
        /// SpellBarCount, SpellBar and SpellBarArray all take a barNumber. That gives two ways to
        /// read a bar: entry by entry with SpellBar, or all at once with SpellBarArray.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern   int SpellBarCount(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber);

        /// <summary>
        /// Neither barNumber nor index is checked here. The native object decides what an index at
        /// or beyond SpellBarCount(barNumber) yields, and a failure HRESULT becomes an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern   int SpellBar(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber, 
                        [global::System.Runtime.InteropServices.InAttribute] int index);

        /// <summary>
        /// Takes no arguments and returns an int. Paired with Augmentation(index), it forms the
        /// same count-then-index read as SpellBarCount with SpellBar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern   int AugmentationCount();

        /// <summary>
        /// Keyed by an int position, whereas AugmentationExists is keyed by an eAugmentations value
        /// and also reports a value through its out parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern   int Augmentation(
                        [global::System.Runtime.InteropServices.InAttribute] int index);

        /// <summary>
        /// With no MarshalAs, an array return in COM interop defaults to a SAFEARRAY, which the
        /// marshaler copies into a new managed int[]. Later native changes do not show in an array
        /// already returned. FHidden only hides the member from type browsers; it stays callable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern   int[] SpellBarArray(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber);
        /// <summary>
        /// These events are extern: the runtime implements their add and remove through
        /// ICharacterStatsEvents_Event and the provider type its ComEventInterfaceAttribute names.
        /// The ComSourceInterfacesAttribute above lists ICharacterStatsEvents, and its double null
        /// ends that list. Login matches DispId 1 of ICharacterStatsEvents, and the events below
        /// follow DispIds 2 to 20 in the same order.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_LoginEventHandler Login;
        /// <summary>
        /// Matches DispId 2 and carries one int, SpellAdded.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_Spellbook_AddEventHandler Spellbook_Add;
        /// <summary>
        /// Matches DispId 3 and carries one int, SpellDeleted; its delegate has the same shape as
        /// Spellbook_Add's but is its own type.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_Spellbook_DeleteEventHandler Spellbook_Delete;
        /// <summary>
        /// LoginComplete (DispId 4) and ActionComplete (DispId 5) carry no arguments, so a handler
        /// learns only that the native side made the call.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_LoginCompleteEventHandler LoginComplete;
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ActionCompleteEventHandler ActionComplete;
        /// <summary>
        /// StatusMessage (DispId 6) delivers an int and a BSTR; the BSTR reaches the handler as a
        /// managed string built by the marshaler.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_StatusMessageEventHandler StatusMessage;
        /// <summary>
        /// Death (DispId 7) delivers a single BSTR, converted to a managed string before the
        /// handler runs.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_DeathEventHandler Death;
        /// <summary>
        /// ChangePortalMode (DispId 8) carries only a PlayerPortalType, which crosses as its
        /// underlying int.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangePortalModeEventHandler ChangePortalMode;
        /// <summary>
        /// ChangeEnchantments (DispId 9) passes an interface pointer that the handler receives
        /// wrapped as Enchantment. The runtime reuses one wrapper per native object identity, so
        /// two calls for the same native object hand over equal references.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeEnchantmentsEventHandler ChangeEnchantments;
        /// <summary>
        /// ChangePlayer (DispId 10) pairs a PlayerModifyType with an int StatID.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangePlayerEventHandler ChangePlayer;
        /// <summary>
        /// ChangeVital (DispId 11) and ChangeXPS (DispId 12) both pass an enum kind plus an int
        /// Amount, each with its own enum type.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeVitalEventHandler ChangeVital;
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeXPSEventHandler ChangeXPS;
        /// <summary>
        /// ChangeFellowship (DispId 13) pairs a PlayerFellowshipType with an int named Character,
        /// the same name Login uses for its only argument.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeFellowshipEventHandler ChangeFellowship;
        /// <summary>
        /// Logoff is DispId 14 and carries only a PlayerLogoffType.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_LogoffEventHandler Logoff;
        /// <summary>
        /// CastSpell (DispId 15) has three arguments: the PlayerCastType kind and two ints, SpellID
        /// and TargetID.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_CastSpellEventHandler CastSpell;
        /// <summary>
        /// ChangeShortcut (DispId 16) passes a PlayerAddRemoveType with Slot and ObjectID ints.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeShortcutEventHandler ChangeShortcut;
        /// <summary>
        /// ChangeSpellbar (DispId 17) carries four values; Tab and Slot are separate ints, followed
        /// by SpellID.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSpellbarEventHandler ChangeSpellbar;
        /// <summary>
        /// ChangeSettings (DispId 18) and ChangeSettingFlags (DispId 19) use distinct delegate
        /// types with identical signatures. One method converts to either delegate type, but a
        /// delegate instance of one type cannot be added to the other event.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSettingsEventHandler ChangeSettings;
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSettingFlagsEventHandler ChangeSettingFlags;
        /// <summary>
        /// This event list must match ICharacterStatsEvents_Event name for name and delegate for
        /// delegate. The class implements that interface, and C# requires every one of its members
        /// to be implemented.
        /// </summary>
        public virtual extern event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeOptionEventHandler ChangeOption;
    }

    /// <summary>
    /// Keys fall in two disjoint ranges: fifteen consecutive values from 0x0A000000 through
    /// 0x0A00000E, and nine non-contiguous values from 5 to 152. Every key has an explicit value,
    /// so reordering or inserting members changes no existing value. C# accepts duplicate enum
    /// values silently, so a new value has to be checked against both ranges by hand.
    /// </summary>
    public enum DoubleValueKey : int
    {
        /// <summary>
        /// The high range starts here at 0x0A000000, decimal 167772160. Each following key adds 1,
        /// so a key's offset within the range is its value minus 0x0A000000.
        /// </summary>
        keySlashProt = unchecked ((int)0x0A000000),
        keyPierceProt = unchecked ((int)0x0A000001),
        keyBludgeonProt = unchecked ((int)0x0A000002),
        keyAcidProt = unchecked ((int)0x0A000003),
        keyLightningProt = unchecked ((int)0x0A000004),
        keyFireProt = unchecked ((int)0x0A000005),
        keyColdProt = unchecked ((int)0x0A000006),
        keyHeading = unchecked ((int)0x0A000007),
        keyApproachDistance = unchecked ((int)0x0A000008),
        keySalvageWorkmanship = unchecked ((int)0x0A000009),
        /// <summary>
        /// Worked example: keyScale is 0x0A00000A, that is 167772160 + 10 = 167772170, and
        /// subtracting the base gives offset 10.
        /// </summary>
        keyScale = unchecked ((int)0x0A00000A),
        keyVariance = unchecked ((int)0x0A00000B),
        keyAttackBonus = unchecked ((int)0x0A00000C),
        keyRange = unchecked ((int)0x0A00000D),
        /// <summary>
        /// keyDamageBonus, 0x0A00000E or 167772174, is the top of the high range; the next
        /// consecutive value would be 0x0A00000F.
        /// </summary>
        keyDamageBonus = unchecked ((int)0x0A00000E),

        /// <summary>
        /// The low range starts here. Its values are not consecutive, so no offset arithmetic
        /// applies. Casting an int that falls between them to DoubleValueKey still succeeds, and
        /// Enum.IsDefined reports such a value as false.
        /// </summary>
        keyManaRateOfChange = 5,
        keyMeleeDefenseBonus = 29,
        keyManaTransferEfficiency = 87,
        keyHealingKitRestoreBonus = 100,
        keyManaStoneChanceDestruct = 137,
        keyManaCBonus = 144,
        keyMissileDBonus = 149,
        keyMagicDBonus = 150,
        /// <summary>
        /// 152 is the largest low value, far below 0x0A000000, so a single comparison against that
        /// base tells the two ranges apart.
        /// </summary>
        keyElemDmgVsMonsters = 152,
    }

    /// <summary>
    /// The attribute key of get_EffectiveAttribute.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum eAttributeID : int
    {
    }

    /// <summary>
    /// The key of AugmentationExists.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum eAugmentations : int
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.Enchantment
    /// <para>
    /// The enchantment that get_Enchantment returns and ChangeEnchantments carries.
    /// These files call none of its members.
    /// </para>
    /// </summary>
    public interface Enchantment
    {
    }

    /// <summary>
    /// The object class that IVendor.ByObjectClass filters by.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum eObjectClass : int
    {
    }

    /// <summary>
    /// The skill key of get_Skill and get_EffectiveSkill.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum eSkillID : int
    {
    }

    /// <summary>
    /// The vital key of get_Vital and get_EffectiveVital.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum eVitalID : int
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStats
    /// <para>
    /// [UUID: 0CE57594-4E30-4446-956D-CE460C7355AF]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0CE57594-4E30-4446-956D-CE460C7355AF")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICharacterStats
    {
        //
        // Properties:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.SpecialName]
        global::Decal.Interop.Filters.SkillInfo get_Skill(
                        global::Decal.Interop.Filters.eSkillID index);

        /// <summary>
        /// ICharacterStats is a dual interface (its TypeLibType sets the dispatchable and dual
        /// flags), so early-bound calls go through vtable slots taken from the order of these
        /// declarations. Inserting, removing or reordering this or any later member shifts every
        /// following slot and sends calls to the wrong native method, even though each DispId still
        /// looks right.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.SpecialName]
        global::Decal.Interop.Filters.SkillInfo get_Vital(
                        global::Decal.Interop.Filters.eVitalID index);

        /// <summary>
        /// Each getter in this interface is declared again on CharacterStatsClass with the same
        /// DispId and return marshaling. Keeping the two copies identical keeps calls through the
        /// class and through this interface consistent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_SpellLearned(
                        int SpellID);

        /// <summary>
        /// AllegianceInfo declares no members here, so the returned wrapper becomes useful only
        /// after a cast to another COM interface the native object supports. The runtime performs
        /// that cast as a QueryInterface call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.SpecialName]
        global::Decal.Interop.Filters.AllegianceInfo get_Vassal(
                        int VassalNum);

        /// <summary>
        /// get_Enchantment is the only getter whose object result also reaches handlers by event,
        /// through ChangeEnchantments on ICharacterStatsEvents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.SpecialName]
        global::Decal.Interop.Filters.Enchantment get_Enchantment(
                        int EnchantNum);

        /// <summary>
        /// The Effective getters reuse the Skill and Vital keys but add eAttributeID, which has no
        /// info-object getter in this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_EffectiveAttribute(
                        global::Decal.Interop.Filters.eAttributeID index);

        /// <summary>
        /// Shares eSkillID with get_Skill at DispId 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_EffectiveSkill(
                        global::Decal.Interop.Filters.eSkillID index);

        /// <summary>
        /// Shares eVitalID with get_Vital at DispId 17.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_EffectiveVital(
                        global::Decal.Interop.Filters.eVitalID index);

        /// <summary>
        /// Both account getters take an int index, and no member here exposes a count, so the valid
        /// range cannot be learned from this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_AccountCharID(
                        int index);

        /// <summary>
        /// A string return already defaults to BSTR in COM interop; the MarshalAs attribute states
        /// that default explicitly and has to be kept on the class's copy as well.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.SpecialName]
        string get_AccountCharName(
                        int index);

        /// <summary>
        /// get_Quickslots ends the getters. The section below holds plain methods, which carry no
        /// SpecialName and are called by their own names.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.CompilerServices.SpecialName]
        int get_Quickslots(
                        int Slot);

        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        bool AugmentationExists(
                        [global::System.Runtime.InteropServices.InAttribute] global::Decal.Interop.Filters.eAugmentations key, 
            out             int pValue);

        /// <summary>
        /// [In] on a by-value int only states the default for a blittable argument, so it does not
        /// change how barNumber is marshaled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        int SpellBarCount(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber);

        /// <summary>
        /// Takes two ints in; the result is a single int, while SpellBarArray returns a whole bar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        int SpellBar(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber, 
                        [global::System.Runtime.InteropServices.InAttribute] int index);

        /// <summary>
        /// AugmentationCount takes nothing and returns an int; as a dual-interface member, its slot
        /// is fixed by where it sits in this list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        int AugmentationCount();

        /// <summary>
        /// Augmentation follows AugmentationCount in both declaration and DispId order, 55 then 56.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        int Augmentation(
                        [global::System.Runtime.InteropServices.InAttribute] int index);

        /// <summary>
        /// SpellBarArray is declared last, so its slot comes after Augmentation. DispIds 57 and 58
        /// are skipped without filler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        int[] SpellBarArray(
                        [global::System.Runtime.InteropServices.InAttribute] int barNumber);
    }

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ActionCompleteEventHandler();

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_CastSpellEventHandler(
        global::Decal.Interop.Filters.PlayerCastType Type, 
        int SpellID, 
        int TargetID);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeEnchantmentsEventHandler(
        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.Enchantment Enchantment);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeFellowshipEventHandler(
        global::Decal.Interop.Filters.PlayerFellowshipType Change, 
        int Character);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeOptionEventHandler(int key, int value);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangePlayerEventHandler(
        global::Decal.Interop.Filters.PlayerModifyType Change, 
        int StatID);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangePortalModeEventHandler(global::Decal.Interop.Filters.PlayerPortalType Change);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeSettingFlagsEventHandler(int Settings);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeSettingsEventHandler(int Settings);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeShortcutEventHandler(
        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
        int Slot, 
        int ObjectID);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeSpellbarEventHandler(
        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
        int Tab, 
        int Slot, 
        int SpellID);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeVitalEventHandler(
        global::Decal.Interop.Filters.PlayerVitalType Change, 
        int Amount);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_ChangeXPSEventHandler(
        global::Decal.Interop.Filters.PlayerXPType Change, 
        int Amount);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_DeathEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_LoginCompleteEventHandler();

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_LoginEventHandler(int Character);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_LogoffEventHandler(global::Decal.Interop.Filters.PlayerLogoffType Type);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_Spellbook_AddEventHandler(int SpellAdded);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_Spellbook_DeleteEventHandler(int SpellDeleted);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICharacterStatsEvents_StatusMessageEventHandler(
        int lType, 
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents
    /// <para>
    /// [UUID: 0B60F187-13CD-4E35-B8A2-FE128F05CA6B]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0B60F187-13CD-4E35-B8A2-FE128F05CA6B")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICharacterStatsEvents
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Login(
                        int Character);

        /// <summary>
        /// ICharacterStatsEvents is a pure dispatch interface (InterfaceIsIDispatch), so the native
        /// source reaches each method through IDispatch.Invoke by DispId. Here the DispId, not the
        /// declaration position, must match the source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void Spellbook_Add(
                        int SpellAdded);

        /// <summary>
        /// Takes the same single int shape as Spellbook_Add at DispId 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void Spellbook_Delete(
                        int SpellDeleted);

        /// <summary>
        /// LoginComplete and ActionComplete, DispIds 4 and 5, take no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void LoginComplete();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void ActionComplete();

        /// <summary>
        /// lType arrives as a plain int and bstrText as a BSTR that the marshaler converts to a
        /// managed string before the handler sees it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void StatusMessage(
                        int lType, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// Death's only argument is a BSTR, marshaled like StatusMessage's text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void Death(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// The PlayerPortalType argument is passed as the int beneath the enum; values outside the
        /// enum's (empty) name list still arrive.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void ChangePortalMode(
                        global::Decal.Interop.Filters.PlayerPortalType Change);

        /// <summary>
        /// Enchantment arrives as an interface pointer and reaches the handler wrapped, the same
        /// type get_Enchantment returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void ChangeEnchantments(
                        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.Enchantment Enchantment);

        /// <summary>
        /// ChangePlayer pairs a PlayerModifyType with an int StatID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void ChangePlayer(
                        global::Decal.Interop.Filters.PlayerModifyType Change, 
                        int StatID);

        /// <summary>
        /// ChangeVital and ChangeXPS at 11 and 12 share the shape of an enum kind plus an int
        /// Amount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void ChangeVital(
                        global::Decal.Interop.Filters.PlayerVitalType Change, 
                        int Amount);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void ChangeXPS(
                        global::Decal.Interop.Filters.PlayerXPType Change, 
                        int Amount);

        /// <summary>
        /// ChangeFellowship's int is named Character, like Login's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void ChangeFellowship(
                        global::Decal.Interop.Filters.PlayerFellowshipType Change, 
                        int Character);

        /// <summary>
        /// Logoff carries only a PlayerLogoffType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void Logoff(
                        global::Decal.Interop.Filters.PlayerLogoffType Type);

        /// <summary>
        /// CastSpell is the only three-argument method here whose leading enum is PlayerCastType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        void CastSpell(
                        global::Decal.Interop.Filters.PlayerCastType Type, 
                        int SpellID, 
                        int TargetID);

        /// <summary>
        /// ChangeShortcut's Slot and ObjectID follow a PlayerAddRemoveType, the same enum
        /// ChangeEnchantments and ChangeSpellbar use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        void ChangeShortcut(
                        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
                        int Slot, 
                        int ObjectID);

        /// <summary>
        /// ChangeSpellbar is the widest member here, with four arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void ChangeSpellbar(
                        global::Decal.Interop.Filters.PlayerAddRemoveType Change, 
                        int Tab, 
                        int Slot, 
                        int SpellID);

        /// <summary>
        /// ChangeSettings and ChangeSettingFlags, DispIds 18 and 19, both take one int named
        /// Settings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        void ChangeSettings(
                        int Settings);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        void ChangeSettingFlags(
                        int Settings);

        /// <summary>
        /// ChangeOption ends the numbering at 20 with two ints, key and value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void ChangeOption(
                        int key, 

                        int value);
    }

    /// <summary>
    /// Decal.Interop.Filters.ICharacterStatsEvents_Event
    /// <para>
    /// The .NET events of the source interface ICharacterStatsEvents.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::Decal.Interop.Filters.ICharacterStatsEvents), typeof(global::Decal.Interop.Filters.ICharacterStatsEvents_EventProvider))]
    public interface ICharacterStatsEvents_Event
    {
        /// <summary>
        /// Each event here has the name of an ICharacterStatsEvents method and a delegate whose
        /// parameters copy that method's, one to one and in the same order as DispIds 1 to 20.
        /// </summary>
        event global::Decal.Interop.Filters.ICharacterStatsEvents_LoginEventHandler Login;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_Spellbook_AddEventHandler Spellbook_Add;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_Spellbook_DeleteEventHandler Spellbook_Delete;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_LoginCompleteEventHandler LoginComplete;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ActionCompleteEventHandler ActionComplete;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_StatusMessageEventHandler StatusMessage;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_DeathEventHandler Death;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangePortalModeEventHandler ChangePortalMode;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeEnchantmentsEventHandler ChangeEnchantments;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangePlayerEventHandler ChangePlayer;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeVitalEventHandler ChangeVital;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeXPSEventHandler ChangeXPS;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeFellowshipEventHandler ChangeFellowship;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_LogoffEventHandler Logoff;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_CastSpellEventHandler CastSpell;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeShortcutEventHandler ChangeShortcut;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSpellbarEventHandler ChangeSpellbar;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSettingsEventHandler ChangeSettings;
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeSettingFlagsEventHandler ChangeSettingFlags;
        /// <summary>
        /// ChangeOption closes the list of twenty, mirrored by the extern events on
        /// CharacterStatsClass.
        /// </summary>
        event global::Decal.Interop.Filters.ICharacterStatsEvents_ChangeOptionEventHandler ChangeOption;
    }

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink
    /// <para>
    /// [UUID: 236B3F19-8F40-492B-A462-0EB4447A6296]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IEchoSink_EchoMessageEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage pMsg);

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink
    /// <para>
    /// [UUID: 236B3F19-8F40-492B-A462-0EB4447A6296]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("236B3F19-8F40-492B-A462-0EB4447A6296")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IEchoSink
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void EchoMessage(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage pMsg);
    }

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink_Event
    /// <para>
    /// The .NET events of the source interface IEchoSink.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::Decal.Interop.Filters.IEchoSink), typeof(global::Decal.Interop.Filters.IEchoSink_EventProvider))]
    public interface IEchoSink_Event
    {
        /// <summary>
        /// The single event of IEchoSink. Its delegate takes an IMessage from Decal.Interop.Net, so
        /// subscribers need that namespace's types too.
        /// </summary>
        event global::Decal.Interop.Filters.IEchoSink_EchoMessageEventHandler EchoMessage;
    }

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink2
    /// <para>
    /// [UUID: 6C9BCC85-BAD0-4706-9CC5-D491E43F81C4]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IEchoSink2_EchoClientEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage2 pMsg);

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink2
    /// <para>
    /// [UUID: 6C9BCC85-BAD0-4706-9CC5-D491E43F81C4]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IEchoSink2_EchoServerEventHandler([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage2 pMsg);

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink2
    /// <para>
    /// [UUID: 6C9BCC85-BAD0-4706-9CC5-D491E43F81C4]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("6C9BCC85-BAD0-4706-9CC5-D491E43F81C4")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IEchoSink2
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void EchoServer(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage2 pMsg);

        /// <summary>
        /// EchoClient is DispId 2, after EchoServer at 1. Both take IMessage2, unlike IEchoSink's
        /// EchoMessage, which takes IMessage, so handlers for the two sinks are not
        /// interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void EchoClient(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage2 pMsg);
    }

    /// <summary>
    /// Decal.Interop.Filters.IEchoSink2_Event
    /// <para>
    /// The .NET events of the source interface IEchoSink2.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::Decal.Interop.Filters.IEchoSink2), typeof(global::Decal.Interop.Filters.IEchoSink2_EventProvider))]
    public interface IEchoSink2_Event
    {
        /// <summary>
        /// EchoServer pairs with DispId 1 and EchoClient with DispId 2 of IEchoSink2. The delegates
        /// above are declared in the other order, which changes nothing because each event is tied
        /// to its delegate by type, not position.
        /// </summary>
        event global::Decal.Interop.Filters.IEchoSink2_EchoServerEventHandler EchoServer;
        /// <summary>
        /// EchoClient uses IEchoSink2_EchoClientEventHandler, which has the same parameter list as
        /// EchoServer's delegate but is a distinct type.
        /// </summary>
        event global::Decal.Interop.Filters.IEchoSink2_EchoClientEventHandler EchoClient;
    }

    /// <summary>
    /// Decal.Interop.Filters.IPrefilterEvents
    /// <para>
    /// [UUID: A67C748D-2427-4A13-A114-7ACC1D4C9433]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPrefilterEvents_EventEventHandler(
        int ID, 
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage Message);

    /// <summary>
    /// Decal.Interop.Filters.IPrefilterEvents
    /// <para>
    /// [UUID: A67C748D-2427-4A13-A114-7ACC1D4C9433]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("A67C748D-2427-4A13-A114-7ACC1D4C9433")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPrefilterEvents
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Event(
                        int ID, 
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Net.IMessage Message);
    }

    /// <summary>
    /// Decal.Interop.Filters.IPrefilterEvents_Event
    /// <para>
    /// The .NET events of the source interface IPrefilterEvents.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::Decal.Interop.Filters.IPrefilterEvents), typeof(global::Decal.Interop.Filters.IPrefilterEvents_EventProvider))]
    public interface IPrefilterEvents_Event
    {
        /// <summary>
        /// The one event of IPrefilterEvents, named Event, raised with an int ID and an IMessage.
        /// Its delegate name repeats the word because it is the event name followed by
        /// EventHandler.
        /// </summary>
        event global::Decal.Interop.Filters.IPrefilterEvents_EventEventHandler Event;
    }

    /// <summary>
    /// Decal.Interop.Filters.IVendor
    /// <para>
    /// [UUID: 6AA27887-088A-42F8-B319-2AFBF8C3A5FD]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("6AA27887-088A-42F8-B319-2AFBF8C3A5FD")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IVendor : global::System.Collections.IEnumerable
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Reset();

        /// <summary>
        /// Next takes the WorldObject by ref with [In, Out]: the current reference goes in, and the
        /// reference the native side sets comes back in the same variable, alongside a bool.
        /// IVendor is dual like ICharacterStats, and DispId 2 is skipped between Reset and Next.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Next(
                        [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OutAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::Decal.Interop.Filters.WorldObject ppObject);

        /// <summary>
        /// Pop takes and returns nothing, so whatever it changes has to be read back through other
        /// calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void Pop();

        /// <summary>
        /// ByAll, like the By methods after it, returns void; a failure arrives as an exception
        /// through HRESULT translation, not as a return code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void ByAll();

        /// <summary>
        /// strName is marshaled as a BSTR allocated for the call and freed after it, so the native
        /// side receives its own copy; a null string crosses as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void ByName(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);

        /// <summary>
        /// Same BSTR handling as ByName, with the argument named strSubstring.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void ByNameSubstring(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubstring);

        /// <summary>
        /// Class crosses as the int beneath eObjectClass. That enum names no values here, so
        /// callers cast an int, as in (eObjectClass)n.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void ByObjectClass(
                        global::Decal.Interop.Filters.eObjectClass Class);

        /// <summary>
        /// ByCategory takes a plain int instead of an enum, so no type check applies to nCategory
        /// at compile time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void ByCategory(
                        int nCategory);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and FRestricted hides the member from
        /// scripting clients. The custom marshaler converts the native IEnumVARIANT into a managed
        /// IEnumerator, so foreach over an IVendor works, with elements typed as object.
        /// Redeclaring the method with new places it in this interface's own member list, where its
        /// COM slot and DispId come from.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return:
            global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken" +
            "=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// GetByID is declared last, so its dual-interface slot follows GetEnumerator even though
        /// its DispId, 17, is larger. The result is wrapped as WorldObject, the same type
        /// IWorldEvents handlers receive.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        global::Decal.Interop.Filters.WorldObject GetByID(
                        int pObjectId);
    }

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_AcceptTradeEventHandler(int ID);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_AddTradeItemEventHandler(int ID1, int ID2);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_ApproachVendorEventHandler(int ID);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_ChangeObjectEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject, global::Decal.Interop.Filters.WorldChangeType Change);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_CreateObjectEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_DeclineTradeEventHandler(int ID);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_EndTradeEventHandler(int ID);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_EnterTradeEventHandler(int ID1, int ID2);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_FailToAddTradeItemEventHandler(int ID1, int ID2);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_FailToCompleteTradeEventHandler();

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_MoveObjectEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_ReleaseDoneEventHandler();

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_ReleaseObjectEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IWorldEvents_ResetTradeEventHandler(int ID);

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents
    /// <para>
    /// [UUID: 175F99F1-B937-47C5-846E-CACBB986AFD9]
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("175F99F1-B937-47C5-846E-CACBB986AFD9")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IWorldEvents
    {
        //
        // Methods:
        //

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void CreateObject(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

        /// <summary>
        /// IWorldEvents is dispatched by DispId like the other source interfaces here. CreateObject
        /// and ReleaseObject both pass a WorldObject. Because the runtime reuses one wrapper per
        /// native object, a handler can match a released object to one it saw earlier by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void ReleaseObject(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

        /// <summary>
        /// ChangeObject is the only member here that passes both an object and an enum;
        /// WorldChangeType crosses as its underlying int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void ChangeObject(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject, 
                        global::Decal.Interop.Filters.WorldChangeType Change);

        /// <summary>
        /// MoveObject, DispId 4, passes only the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void MoveObject(
                        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Decal.Interop.Filters.WorldObject pObject);

        /// <summary>
        /// ReleaseDone is one of two members here without arguments; the other is
        /// FailToCompleteTrade.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void ReleaseDone();

        /// <summary>
        /// The trade methods, DispIds 6 to 13, carry only ints. EnterTrade, AddTradeItem and
        /// FailToAddTradeItem take two; EndTrade, AcceptTrade, DeclineTrade and ResetTrade take
        /// one; FailToCompleteTrade takes none.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void EnterTrade(
                        int ID1, 
                        int ID2);

        /// <summary>
        /// EndTrade takes one int, ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void EndTrade(
                        int ID);

        /// <summary>
        /// AddTradeItem takes ID1 and ID2, the same shape as EnterTrade and FailToAddTradeItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void AddTradeItem(
                        int ID1, 
                        int ID2);

        /// <summary>
        /// AcceptTrade, DeclineTrade and ResetTrade at 9 to 11 each take one int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void AcceptTrade(
                        int ID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void DeclineTrade(
                        int ID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void ResetTrade(
                        int ID);

        /// <summary>
        /// FailToAddTradeItem mirrors AddTradeItem's two ints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void FailToAddTradeItem(
                        int ID1, 
                        int ID2);

        /// <summary>
        /// FailToCompleteTrade, DispId 13, has no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void FailToCompleteTrade();

        /// <summary>
        /// ApproachVendor at 14 closes the list with a single int; IWorldEvents_Event repeats the
        /// same fourteen names in order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void ApproachVendor(
                        int ID);
    }

    /// <summary>
    /// Decal.Interop.Filters.IWorldEvents_Event
    /// <para>
    /// The .NET events of the source interface IWorldEvents.
    /// </para>
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(global::Decal.Interop.Filters.IWorldEvents), typeof(global::Decal.Interop.Filters.IWorldEvents_EventProvider))]
    public interface IWorldEvents_Event
    {
        /// <summary>
        /// Fourteen events, one per IWorldEvents method in DispId order 1 to 14, each typed by the
        /// matching delegate above.
        /// </summary>
        event global::Decal.Interop.Filters.IWorldEvents_CreateObjectEventHandler CreateObject;
        event global::Decal.Interop.Filters.IWorldEvents_ReleaseObjectEventHandler ReleaseObject;
        /// <summary>
        /// ChangeObject's delegate is the only one here taking both a WorldObject and a
        /// WorldChangeType.
        /// </summary>
        event global::Decal.Interop.Filters.IWorldEvents_ChangeObjectEventHandler ChangeObject;
        event global::Decal.Interop.Filters.IWorldEvents_MoveObjectEventHandler MoveObject;
        event global::Decal.Interop.Filters.IWorldEvents_ReleaseDoneEventHandler ReleaseDone;
        /// <summary>
        /// The trade events from EnterTrade onward use delegates of ints only.
        /// </summary>
        event global::Decal.Interop.Filters.IWorldEvents_EnterTradeEventHandler EnterTrade;
        event global::Decal.Interop.Filters.IWorldEvents_EndTradeEventHandler EndTrade;
        event global::Decal.Interop.Filters.IWorldEvents_AddTradeItemEventHandler AddTradeItem;
        event global::Decal.Interop.Filters.IWorldEvents_AcceptTradeEventHandler AcceptTrade;
        event global::Decal.Interop.Filters.IWorldEvents_DeclineTradeEventHandler DeclineTrade;
        event global::Decal.Interop.Filters.IWorldEvents_ResetTradeEventHandler ResetTrade;
        event global::Decal.Interop.Filters.IWorldEvents_FailToAddTradeItemEventHandler FailToAddTradeItem;
        event global::Decal.Interop.Filters.IWorldEvents_FailToCompleteTradeEventHandler FailToCompleteTrade;
        /// <summary>
        /// ApproachVendor ends the list; each name must match an IWorldEvents method for its
        /// delegate to pair with that DispId.
        /// </summary>
        event global::Decal.Interop.Filters.IWorldEvents_ApproachVendorEventHandler ApproachVendor;
    }

    /// <summary>
    /// Whether ChangeEnchantments, ChangeShortcut and ChangeSpellbar add or remove.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerAddRemoveType : int
    {
    }

    /// <summary>
    /// The kind of cast that CastSpell reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerCastType : int
    {
    }

    /// <summary>
    /// The fellowship change that ChangeFellowship reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerFellowshipType : int
    {
    }

    /// <summary>
    /// The kind of logoff that Logoff reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerLogoffType : int
    {
    }

    /// <summary>
    /// The player change that ChangePlayer reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerModifyType : int
    {
    }

    /// <summary>
    /// The portal change that ChangePortalMode reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerPortalType : int
    {
    }

    /// <summary>
    /// The vital that ChangeVital reports on.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerVitalType : int
    {
    }

    /// <summary>
    /// The experience change that ChangeXPS reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum PlayerXPType : int
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.SkillInfo
    /// <para>
    /// The skill or vital entry that get_Skill and get_Vital return.
    /// These files call none of its members.
    /// </para>
    /// </summary>
    public interface SkillInfo
    {
    }

    /// <summary>
    /// The kind of change that IWorldEvents.ChangeObject reports.
    /// It crosses as its underlying int; these files name none of its values.
    /// </summary>
    public enum WorldChangeType : int
    {
    }

    /// <summary>
    /// Decal.Interop.Filters.WorldObject
    /// <para>
    /// The world object that IWorldEvents carries and IVendor returns.
    /// These files call none of its members.
    /// </para>
    /// </summary>
    public interface WorldObject
    {
    }
}

#pragma warning restore 108
