using System.Collections.Generic;
using Decal.Interop.Inject;
using StandInHost;
using Xunit;

namespace Tests
{
	public class InjectEventsTests
	{
		private readonly ConnectionPointContainer m_Host = new ConnectionPointContainer(typeof(IViewEvents), typeof(IPagerEvents), typeof(ICommandEvents));
		private readonly List<string> m_Received = new List<string>();

		[Fact]
		public void ViewEvents_HandlersReceiveUntilRemoved()
		{
			IViewEvents_Event events = EventBinding.Bind<IViewEvents_Event>(m_Host);
			IViewEvents_OnActivateEventHandler first = () => m_Received.Add("first activate");
			events.OnActivate += first;
			events.OnActivate += () => m_Received.Add("second activate");
			events.OnDeactivate += () => m_Received.Add("deactivate");
			events.Size += () => { m_Received.Add("size"); return true; };
			events.Sizing += (left, top, width, height) => m_Received.Add($"sizing {left} {top} {width} {height}");

			ConnectionPoint point = m_Host[typeof(IViewEvents)];
			point.Raise("OnActivate");
			point.Raise("OnDeactivate");
			point.Raise("Size");
			point.Raise("Sizing", 1, 2, 30, 40);
			events.OnActivate -= first;
			point.Raise("OnActivate");

			Assert.Equal(new[] { "first activate", "second activate", "deactivate", "size", "sizing 1 2 30 40", "second activate" }, m_Received);
		}

		[Fact]
		public void PagerEvents_HandlersReceiveUntilRemoved()
		{
			IPagerEvents_Event events = EventBinding.Bind<IPagerEvents_Event>(m_Host);
			IPagerEvents_DestroyEventHandler first = id => m_Received.Add("first destroy " + id);
			events.Destroy += first;
			events.Destroy += id => m_Received.Add("second destroy " + id);
			events.Change += (id, command, x, y) => m_Received.Add($"change {id} {command} {x} {y}");
			events.GetNextPosition += (int id, int command, ref int x, ref int y) => { m_Received.Add($"next {id} {command} {x} {y}"); x++; y--; return true; };

			ConnectionPoint point = m_Host[typeof(IPagerEvents)];
			point.Raise("Destroy", 5);
			point.Raise("Change", 5, 1, 10, 20);
			object[] next = { 5, 2, 10, 20 };
			point.Raise("GetNextPosition", next);
			events.Destroy -= first;
			point.Raise("Destroy", 6);

			Assert.Equal(new[] { "first destroy 5", "second destroy 5", "change 5 1 10 20", "next 5 2 10 20", "second destroy 6" }, m_Received);
			Assert.Equal(new object[] { 5, 2, 11, 19 }, next);
		}

		[Fact]
		public void CommandEvents_HandlersReceiveUntilRemoved()
		{
			ICommandEvents_Event events = EventBinding.Bind<ICommandEvents_Event>(m_Host);
			ICommandEvents_HitEventHandler first = id => m_Received.Add("first hit " + id);
			events.Hit += first;
			events.Hit += id => m_Received.Add("second hit " + id);
			events.Destroy += id => m_Received.Add("destroy " + id);
			events.Unhit += id => m_Received.Add("unhit " + id);
			events.Accepted += id => m_Received.Add("accepted " + id);
			events.Canceled += id => m_Received.Add("canceled " + id);

			ConnectionPoint point = m_Host[typeof(ICommandEvents)];
			point.Raise("Hit", 1);
			point.Raise("Destroy", 2);
			point.Raise("Unhit", 3);
			point.Raise("Accepted", 4);
			point.Raise("Canceled", 5);
			events.Hit -= first;
			point.Raise("Hit", 6);

			Assert.Equal(new[] { "first hit 1", "second hit 1", "destroy 2", "unhit 3", "accepted 4", "canceled 5", "second hit 6" }, m_Received);
		}
	}
}
