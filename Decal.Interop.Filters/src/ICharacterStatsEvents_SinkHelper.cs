using System.Runtime.InteropServices;

namespace Decal.Interop.Filters
{
	/// <summary>
	/// COM clients see only ICharacterStatsEvents, because ClassInterfaceType.None generates no
	/// class interface, and FHidden keeps the type out of type library browsers. Each callback
	/// passes its arguments unchanged to one public delegate field. When that field is null the
	/// notification is dropped and the call returns normally.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ICharacterStatsEvents_SinkHelper : ICharacterStatsEvents
	{
		/// <summary>
		/// Internal, so only this assembly can create a sink. Every delegate starts null, so a new
		/// sink ignores all events until a handler is assigned.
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

		public void Login(int a)
		{
			// Every callback below follows the same check-then-invoke pattern. An exception thrown
			// by the handler is not caught here, so it passes back through interop and the COM
			// caller receives a failure result.
			if (this.m_LoginDelegate != null)
			{
				this.m_LoginDelegate(a);
			}
		}

		public void Spellbook_Add(int a)
		{
			if (this.m_Spellbook_AddDelegate != null)
			{
				this.m_Spellbook_AddDelegate(a);
			}
		}

		public void Spellbook_Delete(int a)
		{
			if (this.m_Spellbook_DeleteDelegate != null)
			{
				this.m_Spellbook_DeleteDelegate(a);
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

		public void StatusMessage(int a, string b)
		{
			if (this.m_StatusMessageDelegate != null)
			{
				this.m_StatusMessageDelegate(a, b);
			}
		}

		public void Death(string a)
		{
			if (this.m_DeathDelegate != null)
			{
				this.m_DeathDelegate(a);
			}
		}

		public void ChangePortalMode(PlayerPortalType a)
		{
			if (this.m_ChangePortalModeDelegate != null)
			{
				this.m_ChangePortalModeDelegate(a);
			}
		}

		public void ChangeEnchantments(PlayerAddRemoveType a, Enchantment b)
		{
			if (this.m_ChangeEnchantmentsDelegate != null)
			{
				this.m_ChangeEnchantmentsDelegate(a, b);
			}
		}

		public void ChangePlayer(PlayerModifyType a, int b)
		{
			if (this.m_ChangePlayerDelegate != null)
			{
				this.m_ChangePlayerDelegate(a, b);
			}
		}

		public void ChangeVital(PlayerVitalType a, int b)
		{
			if (this.m_ChangeVitalDelegate != null)
			{
				this.m_ChangeVitalDelegate(a, b);
			}
		}

		public void ChangeXPS(PlayerXPType a, int b)
		{
			if (this.m_ChangeXPSDelegate != null)
			{
				this.m_ChangeXPSDelegate(a, b);
			}
		}

		public void ChangeFellowship(PlayerFellowshipType a, int b)
		{
			if (this.m_ChangeFellowshipDelegate != null)
			{
				this.m_ChangeFellowshipDelegate(a, b);
			}
		}

		public void Logoff(PlayerLogoffType a)
		{
			if (this.m_LogoffDelegate != null)
			{
				this.m_LogoffDelegate(a);
			}
		}

		public void CastSpell(PlayerCastType a, int b, int c)
		{
			if (this.m_CastSpellDelegate != null)
			{
				this.m_CastSpellDelegate(a, b, c);
			}
		}

		public void ChangeShortcut(PlayerAddRemoveType a, int b, int c)
		{
			if (this.m_ChangeShortcutDelegate != null)
			{
				this.m_ChangeShortcutDelegate(a, b, c);
			}
		}

		public void ChangeSpellbar(PlayerAddRemoveType a, int b, int c, int d)
		{
			if (this.m_ChangeSpellbarDelegate != null)
			{
				this.m_ChangeSpellbarDelegate(a, b, c, d);
			}
		}

		public void ChangeSettings(int a)
		{
			if (this.m_ChangeSettingsDelegate != null)
			{
				this.m_ChangeSettingsDelegate(a);
			}
		}

		public void ChangeSettingFlags(int a)
		{
			if (this.m_ChangeSettingFlagsDelegate != null)
			{
				this.m_ChangeSettingFlagsDelegate(a);
			}
		}

		public void ChangeOption(int a, int b)
		{
			if (this.m_ChangeOptionDelegate != null)
			{
				this.m_ChangeOptionDelegate(a, b);
			}
		}

		/// <summary>
		/// Assigning a field replaces the previous handler. To keep several handlers, combine them
		/// into one multicast delegate before assigning.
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
		/// Starts at 0 and this class never changes it. Any other value must be written by whatever
		/// code connects the sink.
		/// </summary>
		public int m_dwCookie = 0;
	}
}
