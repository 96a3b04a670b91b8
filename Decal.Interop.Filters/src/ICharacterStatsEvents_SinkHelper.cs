/*
 * Receives the character-stats event calls of ICharacterStatsEvents and relays each one to a
 * matching delegate field, with its arguments unchanged. Every interface method follows the same
 * path: it reads its own m_…Delegate field and invokes it only when it is non-null, so an event
 * with no handler assigned is silently dropped. The delegate fields are public and are the only
 * state, so outside code connects handlers by assigning to them, and can swap or clear a handler
 * at any time. The methods return nothing, so no result flows back to the caller that raised the
 * event.
 */
using System.Runtime.InteropServices;

namespace Decal.Interop.Filters
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ICharacterStatsEvents_SinkHelper : ICharacterStatsEvents
	{
		/// <summary>
		/// Being internal, only code in this assembly can create the helper; it starts with every
		/// handler unset and the cookie at zero, so each event is a no-op until a delegate is
		/// assigned.
		/// </summary>
		internal ICharacterStatsEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_LoginDelegate = null;
			this.m_Spellbook_AddDelegate = null;
			this.m_Spellbook_DeleteDelegate = null;
			this.m_LoginCompleteDelegate = null;
			this.m_ActionCompleteDelegate = null;
			this.m_StatusMessageDelegate = null;
			this.m_DeathDelegate = null;
			this.m_ChangePortalModeDelegate = null;
			this.m_ChangeEnchantmentsDelegate = null;
			this.m_ChangePlayerDelegate = null;
			this.m_ChangeVitalDelegate = null;
			this.m_ChangeXPSDelegate = null;
			this.m_ChangeFellowshipDelegate = null;
			this.m_LogoffDelegate = null;
			this.m_CastSpellDelegate = null;
			this.m_ChangeShortcutDelegate = null;
			this.m_ChangeSpellbarDelegate = null;
			this.m_ChangeSettingsDelegate = null;
			this.m_ChangeSettingFlagsDelegate = null;
			this.m_ChangeOptionDelegate = null;
		}

		/// <summary>
		/// The null check matters because invoking an unset delegate would throw a
		/// NullReferenceException back into the caller that raised the event.
		/// </summary>
		public void Login(int Character)
		{
			if (this.m_LoginDelegate != null)
			{
				this.m_LoginDelegate(Character);
			}
		}

		public void Spellbook_Add(int SpellAdded)
		{
			if (this.m_Spellbook_AddDelegate != null)
			{
				this.m_Spellbook_AddDelegate(SpellAdded);
			}
		}

		public void Spellbook_Delete(int SpellDeleted)
		{
			if (this.m_Spellbook_DeleteDelegate != null)
			{
				this.m_Spellbook_DeleteDelegate(SpellDeleted);
			}
		}

		public void LoginComplete()
		{
			if (this.m_LoginCompleteDelegate != null)
			{
				this.m_LoginCompleteDelegate();
			}
		}

		public void ActionComplete()
		{
			if (this.m_ActionCompleteDelegate != null)
			{
				this.m_ActionCompleteDelegate();
			}
		}

		/// <summary>
		/// Both the type code and the text go to the handler exactly as received, with no check on
		/// either value.
		/// </summary>
		public void StatusMessage(int lType, string bstrText)
		{
			if (this.m_StatusMessageDelegate != null)
			{
				this.m_StatusMessageDelegate(lType, bstrText);
			}
		}

		public void Death(string bstrText)
		{
			if (this.m_DeathDelegate != null)
			{
				this.m_DeathDelegate(bstrText);
			}
		}

		public void ChangePortalMode(PlayerPortalType Change)
		{
			if (this.m_ChangePortalModeDelegate != null)
			{
				this.m_ChangePortalModeDelegate(Change);
			}
		}

		/// <summary>
		/// The Enchantment argument is handed to the handler as the same reference this method
		/// received.
		/// </summary>
		public void ChangeEnchantments(PlayerAddRemoveType Change, Enchantment Enchantment)
		{
			if (this.m_ChangeEnchantmentsDelegate != null)
			{
				this.m_ChangeEnchantmentsDelegate(Change, Enchantment);
			}
		}

		public void ChangePlayer(PlayerModifyType Change, int StatID)
		{
			if (this.m_ChangePlayerDelegate != null)
			{
				this.m_ChangePlayerDelegate(Change, StatID);
			}
		}

		public void ChangeVital(PlayerVitalType Change, int Amount)
		{
			if (this.m_ChangeVitalDelegate != null)
			{
				this.m_ChangeVitalDelegate(Change, Amount);
			}
		}

		public void ChangeXPS(PlayerXPType Change, int Amount)
		{
			if (this.m_ChangeXPSDelegate != null)
			{
				this.m_ChangeXPSDelegate(Change, Amount);
			}
		}

		public void ChangeFellowship(PlayerFellowshipType Change, int Character)
		{
			if (this.m_ChangeFellowshipDelegate != null)
			{
				this.m_ChangeFellowshipDelegate(Change, Character);
			}
		}

		public void Logoff(PlayerLogoffType Type)
		{
			if (this.m_LogoffDelegate != null)
			{
				this.m_LogoffDelegate(Type);
			}
		}

		/// <summary>
		/// The three values are forwarded in the order they arrive (type, spell, target), so a
		/// handler must take its parameters in that order.
		/// </summary>
		public void CastSpell(PlayerCastType Type, int SpellID, int TargetID)
		{
			if (this.m_CastSpellDelegate != null)
			{
				this.m_CastSpellDelegate(Type, SpellID, TargetID);
			}
		}

		public void ChangeShortcut(PlayerAddRemoveType Change, int Slot, int ObjectID)
		{
			if (this.m_ChangeShortcutDelegate != null)
			{
				this.m_ChangeShortcutDelegate(Change, Slot, ObjectID);
			}
		}

		/// <summary>
		/// Tab, Slot and SpellID reach the handler in this order, unchanged, with no range checks.
		/// </summary>
		public void ChangeSpellbar(PlayerAddRemoveType Change, int Tab, int Slot, int SpellID)
		{
			if (this.m_ChangeSpellbarDelegate != null)
			{
				this.m_ChangeSpellbarDelegate(Change, Tab, Slot, SpellID);
			}
		}

		public void ChangeSettings(int Settings)
		{
			if (this.m_ChangeSettingsDelegate != null)
			{
				this.m_ChangeSettingsDelegate(Settings);
			}
		}

		public void ChangeSettingFlags(int Settings)
		{
			if (this.m_ChangeSettingFlagsDelegate != null)
			{
				this.m_ChangeSettingFlagsDelegate(Settings);
			}
		}

		/// <summary>
		/// The key and value pair is forwarded as is, so interpreting either number is left to the
		/// handler.
		/// </summary>
		public void ChangeOption(int key, int value)
		{
			if (this.m_ChangeOptionDelegate != null)
			{
				this.m_ChangeOptionDelegate(key, value);
			}
		}

		/// <summary>
		/// Each field holds one delegate, and a delegate in C# may combine several handlers.
		/// Invoking a combined delegate calls each of them in turn, so adding a handler to the
		/// field with += makes it run alongside the existing ones.
		/// </summary>
		public ICharacterStatsEvents_LoginEventHandler m_LoginDelegate = null;

		public ICharacterStatsEvents_Spellbook_AddEventHandler m_Spellbook_AddDelegate = null;

		public ICharacterStatsEvents_Spellbook_DeleteEventHandler m_Spellbook_DeleteDelegate = null;

		public ICharacterStatsEvents_LoginCompleteEventHandler m_LoginCompleteDelegate = null;

		public ICharacterStatsEvents_ActionCompleteEventHandler m_ActionCompleteDelegate = null;

		public ICharacterStatsEvents_StatusMessageEventHandler m_StatusMessageDelegate = null;

		public ICharacterStatsEvents_DeathEventHandler m_DeathDelegate = null;

		public ICharacterStatsEvents_ChangePortalModeEventHandler m_ChangePortalModeDelegate = null;

		public ICharacterStatsEvents_ChangeEnchantmentsEventHandler m_ChangeEnchantmentsDelegate = null;

		public ICharacterStatsEvents_ChangePlayerEventHandler m_ChangePlayerDelegate = null;

		public ICharacterStatsEvents_ChangeVitalEventHandler m_ChangeVitalDelegate = null;

		public ICharacterStatsEvents_ChangeXPSEventHandler m_ChangeXPSDelegate = null;

		public ICharacterStatsEvents_ChangeFellowshipEventHandler m_ChangeFellowshipDelegate = null;

		public ICharacterStatsEvents_LogoffEventHandler m_LogoffDelegate = null;

		public ICharacterStatsEvents_CastSpellEventHandler m_CastSpellDelegate = null;

		public ICharacterStatsEvents_ChangeShortcutEventHandler m_ChangeShortcutDelegate = null;

		public ICharacterStatsEvents_ChangeSpellbarEventHandler m_ChangeSpellbarDelegate = null;

		public ICharacterStatsEvents_ChangeSettingsEventHandler m_ChangeSettingsDelegate = null;

		public ICharacterStatsEvents_ChangeSettingFlagsEventHandler m_ChangeSettingFlagsDelegate = null;

		public ICharacterStatsEvents_ChangeOptionEventHandler m_ChangeOptionDelegate = null;

		/// <summary>
		/// The constructor also sets this value to zero, and none of the methods in this class read
		/// it.
		/// </summary>
		public int m_dwCookie = 0;
	}
}
