using System.Collections.Generic;
using Decal.Interop.SpellFilter;
using StandInHost;
using Xunit;

namespace Tests
{
	public class SpellFilterEventsTests
	{
		[Fact]
		public void SpellsEvents_HandlersReceiveUntilRemoved()
		{
			var host = new ConnectionPointContainer(typeof(_ISpellsEvents));
			_ISpellsEvents_Event events = EventBinding.Bind<_ISpellsEvents_Event>(host);
			var received = new List<string>();
			events.Login += id => received.Add("login " + id);
			_ISpellsEvents_Spellbook_AddEventHandler first = id => received.Add("first add " + id);
			events.Spellbook_Add += first;
			events.Spellbook_Add += id => received.Add("second add " + id);
			events.Spellbook_Delete += id => received.Add("delete " + id);

			ConnectionPoint point = host[typeof(_ISpellsEvents)];
			point.Raise("Login", 1);
			point.Raise("Spellbook_Add", 2);
			point.Raise("Spellbook_Delete", 3);
			events.Spellbook_Add -= first;
			point.Raise("Spellbook_Add", 4);

			Assert.Equal(new[] { "login 1", "first add 2", "second add 2", "delete 3", "second add 4" }, received);
			Assert.Equal(3, point.Cookies.Count);
		}
	}
}
