using System;
using System.Collections.Generic;
using Decal.Interop.Filters;
using Decal.Interop.Net;
using StandInHost;
using Xunit;

namespace Tests
{
	public class FiltersEventsTests
	{
		private readonly ConnectionPointContainer m_Host = new ConnectionPointContainer(typeof(IWorldEvents), typeof(ICharacterStatsEvents), typeof(IEchoSink), typeof(IEchoSink2), typeof(IPrefilterEvents));
		private readonly List<string> m_Received = new List<string>();
		private readonly List<string> m_Expected = new List<string>();
		private readonly List<object> m_Removed = new List<object>();

		private void Log(string name, params object[] args) => m_Received.Add(name + " " + string.Join(" ", args));

		/// <summary>
		/// Raises one event through the stand-in and expects one handler to log it with these arguments.
		/// </summary>
		private void Raise(Type source, string name, params object[] args)
		{
			m_Host[source].Raise(name, args);
			m_Expected.Add(name + " " + string.Join(" ", args));
		}

		/// <summary>
		/// Checks what the handlers received, then that Dispose unadvises every sink still advised.
		/// </summary>
		private void Finish(object events, Type source, params object[] removedReceived)
		{
			Assert.Equal(m_Expected, m_Received);
			Assert.Equal(removedReceived, m_Removed);
			((IDisposable)events).Dispose();
			Assert.Empty(m_Host[source].Cookies);
		}

		[Fact]
		public void WorldEvents_HandlersReceiveUntilRemoved()
		{
			IWorldEvents_Event events = EventBinding.Bind<IWorldEvents_Event>(m_Host);
			WorldObject o1 = Named.Make<WorldObject>("o1");
			IWorldEvents_CreateObjectEventHandler removed = o => m_Removed.Add(o);
			events.CreateObject += removed;
			events.CreateObject += o => Log("CreateObject", o);
			events.ReleaseObject += o => Log("ReleaseObject", o);
			events.ChangeObject += (o, change) => Log("ChangeObject", o, change);
			events.MoveObject += o => Log("MoveObject", o);
			events.ReleaseDone += () => Log("ReleaseDone");
			events.EnterTrade += (a, b) => Log("EnterTrade", a, b);
			events.EndTrade += a => Log("EndTrade", a);
			events.AddTradeItem += (a, b) => Log("AddTradeItem", a, b);
			events.AcceptTrade += a => Log("AcceptTrade", a);
			events.DeclineTrade += a => Log("DeclineTrade", a);
			events.ResetTrade += a => Log("ResetTrade", a);
			events.FailToAddTradeItem += (a, b) => Log("FailToAddTradeItem", a, b);
			events.FailToCompleteTrade += () => Log("FailToCompleteTrade");
			events.ApproachVendor += a => Log("ApproachVendor", a);

			Type source = typeof(IWorldEvents);
			Raise(source, "CreateObject", o1);
			Raise(source, "ReleaseObject", Named.Make<WorldObject>("o2"));
			Raise(source, "ChangeObject", Named.Make<WorldObject>("o3"), (WorldChangeType)3);
			Raise(source, "MoveObject", Named.Make<WorldObject>("o4"));
			Raise(source, "ReleaseDone");
			Raise(source, "EnterTrade", 1, 2);
			Raise(source, "EndTrade", 3);
			Raise(source, "AddTradeItem", 4, 5);
			Raise(source, "AcceptTrade", 6);
			Raise(source, "DeclineTrade", 7);
			Raise(source, "ResetTrade", 8);
			Raise(source, "FailToAddTradeItem", 9, 10);
			Raise(source, "FailToCompleteTrade");
			Raise(source, "ApproachVendor", 11);
			events.CreateObject -= removed;
			Raise(source, "CreateObject", Named.Make<WorldObject>("o5"));

			Finish(events, source, o1);
		}

		[Fact]
		public void CharacterStatsEvents_HandlersReceiveUntilRemoved()
		{
			ICharacterStatsEvents_Event events = EventBinding.Bind<ICharacterStatsEvents_Event>(m_Host);
			ICharacterStatsEvents_LoginEventHandler removed = c => m_Removed.Add(c);
			events.Login += removed;
			events.Login += c => Log("Login", c);
			events.Spellbook_Add += s => Log("Spellbook_Add", s);
			events.Spellbook_Delete += s => Log("Spellbook_Delete", s);
			events.LoginComplete += () => Log("LoginComplete");
			events.ActionComplete += () => Log("ActionComplete");
			events.StatusMessage += (type, text) => Log("StatusMessage", type, text);
			events.Death += text => Log("Death", text);
			events.ChangePortalMode += change => Log("ChangePortalMode", change);
			events.ChangeEnchantments += (change, e) => Log("ChangeEnchantments", change, e);
			events.ChangePlayer += (change, value) => Log("ChangePlayer", change, value);
			events.ChangeVital += (change, value) => Log("ChangeVital", change, value);
			events.ChangeXPS += (change, value) => Log("ChangeXPS", change, value);
			events.ChangeFellowship += (change, value) => Log("ChangeFellowship", change, value);
			events.Logoff += type => Log("Logoff", type);
			events.CastSpell += (type, spell, target) => Log("CastSpell", type, spell, target);
			events.ChangeShortcut += (change, slot, id) => Log("ChangeShortcut", change, slot, id);
			events.ChangeSpellbar += (change, bar, slot, spell) => Log("ChangeSpellbar", change, bar, slot, spell);
			events.ChangeSettings += s => Log("ChangeSettings", s);
			events.ChangeSettingFlags += s => Log("ChangeSettingFlags", s);
			events.ChangeOption += (key, value) => Log("ChangeOption", key, value);

			Type source = typeof(ICharacterStatsEvents);
			Raise(source, "Login", 1);
			Raise(source, "Spellbook_Add", 2);
			Raise(source, "Spellbook_Delete", 3);
			Raise(source, "LoginComplete");
			Raise(source, "ActionComplete");
			Raise(source, "StatusMessage", 4, "status");
			Raise(source, "Death", "died");
			Raise(source, "ChangePortalMode", (PlayerPortalType)5);
			Raise(source, "ChangeEnchantments", (PlayerAddRemoveType)6, Named.Make<Enchantment>("e1"));
			Raise(source, "ChangePlayer", (PlayerModifyType)7, 8);
			Raise(source, "ChangeVital", (PlayerVitalType)9, 10);
			Raise(source, "ChangeXPS", (PlayerXPType)11, 12);
			Raise(source, "ChangeFellowship", (PlayerFellowshipType)13, 14);
			Raise(source, "Logoff", (PlayerLogoffType)15);
			Raise(source, "CastSpell", (PlayerCastType)16, 17, 18);
			Raise(source, "ChangeShortcut", (PlayerAddRemoveType)19, 20, 21);
			Raise(source, "ChangeSpellbar", (PlayerAddRemoveType)22, 23, 24, 25);
			Raise(source, "ChangeSettings", 26);
			Raise(source, "ChangeSettingFlags", 27);
			Raise(source, "ChangeOption", 28, 29);
			events.Login -= removed;
			Raise(source, "Login", 30);

			Finish(events, source, 1);
		}

		[Fact]
		public void EchoSink_HandlersReceiveUntilRemoved()
		{
			IEchoSink_Event events = EventBinding.Bind<IEchoSink_Event>(m_Host);
			IMessage m1 = Named.Make<IMessage>("m1");
			IEchoSink_EchoMessageEventHandler removed = m => m_Removed.Add(m);
			events.EchoMessage += removed;
			events.EchoMessage += m => Log("EchoMessage", m);

			Raise(typeof(IEchoSink), "EchoMessage", m1);
			events.EchoMessage -= removed;
			Raise(typeof(IEchoSink), "EchoMessage", Named.Make<IMessage>("m2"));

			Finish(events, typeof(IEchoSink), m1);
		}

		[Fact]
		public void EchoSink2_HandlersReceiveUntilRemoved()
		{
			IEchoSink2_Event events = EventBinding.Bind<IEchoSink2_Event>(m_Host);
			IMessage2 m1 = Named.Make<IMessage2>("m1");
			IEchoSink2_EchoServerEventHandler removed = m => m_Removed.Add(m);
			events.EchoServer += removed;
			events.EchoServer += m => Log("EchoServer", m);
			events.EchoClient += m => Log("EchoClient", m);

			Raise(typeof(IEchoSink2), "EchoServer", m1);
			Raise(typeof(IEchoSink2), "EchoClient", Named.Make<IMessage2>("m2"));
			events.EchoServer -= removed;
			Raise(typeof(IEchoSink2), "EchoServer", Named.Make<IMessage2>("m3"));

			Finish(events, typeof(IEchoSink2), m1);
		}

		[Fact]
		public void PrefilterEvents_HandlersReceiveUntilRemoved()
		{
			IPrefilterEvents_Event events = EventBinding.Bind<IPrefilterEvents_Event>(m_Host);
			IPrefilterEvents_EventEventHandler removed = (id, m) => m_Removed.Add(id);
			events.Event += removed;
			events.Event += (id, m) => Log("Event", id, m);

			Raise(typeof(IPrefilterEvents), "Event", 1, Named.Make<IMessage>("m1"));
			events.Event -= removed;
			Raise(typeof(IPrefilterEvents), "Event", 2, Named.Make<IMessage>("m2"));

			Finish(events, typeof(IPrefilterEvents), 1);
		}
	}
}
