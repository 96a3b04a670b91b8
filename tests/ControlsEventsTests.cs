using System;
using System.Collections.Generic;
using Decal.Interop.Controls;
using StandInHost;
using Xunit;
using InjectCommandEvents = Decal.Interop.Inject.ICommandEvents;
using InjectControlEvents = Decal.Interop.Inject.IControlEvents;

namespace Tests
{
	public class ControlsEventsTests
	{
		private readonly ConnectionPointContainer m_Host = new ConnectionPointContainer(typeof(ICheckboxEvents), typeof(IChoiceEvents), typeof(InjectControlEvents), typeof(IListEvents),
			typeof(INotebookEvents), typeof(ISliderEvents), typeof(IScrollerEvents), typeof(IEditEvents), typeof(InjectCommandEvents));
		private readonly List<string> m_Received = new List<string>();

		private void First(int id) => m_Received.Add("first destroy " + id);

		private void Second(int id) => m_Received.Add("second destroy " + id);

		/// <summary>
		/// With First and Second subscribed to Destroy, raises Destroy and each other event, then
		/// removes First through removeFirst and raises Destroy again.
		/// </summary>
		private void RaiseAll<TSource>(Action removeFirst, params (string Method, object[] Args)[] others)
		{
			ConnectionPoint point = m_Host[typeof(TSource)];
			point.Raise("Destroy", 1);
			foreach ((string method, object[] args) in others)
			{
				point.Raise(method, args);
			}
			removeFirst();
			point.Raise("Destroy", 2);
		}

		private void Expect(params string[] others)
		{
			var expected = new List<string> { "first destroy 1", "second destroy 1" };
			expected.AddRange(others);
			expected.Add("second destroy 2");
			Assert.Equal(expected, m_Received);
		}

		[Fact]
		public void CheckboxEvents_HandlersReceiveUntilRemoved()
		{
			ICheckboxEvents_Event events = EventBinding.Bind<ICheckboxEvents_Event>(m_Host);
			events.Change += (id, on) => m_Received.Add($"change {id} {on}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<ICheckboxEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, true }));
			Expect("change 3 True");
		}

		[Fact]
		public void ChoiceEvents_HandlersReceiveUntilRemoved()
		{
			IChoiceEvents_Event events = EventBinding.Bind<IChoiceEvents_Event>(m_Host);
			events.Change += (id, index) => m_Received.Add($"change {id} {index}");
			events.DropDown += id => m_Received.Add("dropdown " + id);
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<IChoiceEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, 4 }), ("DropDown", new object[] { 5 }));
			Expect("change 3 4", "dropdown 5");
		}

		[Fact]
		public void ControlEvents_HandlersReceiveUntilRemoved()
		{
			IControlEvents_Event events = EventBinding.Bind<IControlEvents_Event>(m_Host);
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<InjectControlEvents>(() => events.Destroy -= First);
			Expect();
		}

		[Fact]
		public void ListEvents_HandlersReceiveUntilRemoved()
		{
			IListEvents_Event events = EventBinding.Bind<IListEvents_Event>(m_Host);
			events.Change += (id, x, y) => m_Received.Add($"change {id} {x} {y}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<IListEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, 4, 5 }));
			Expect("change 3 4 5");
		}

		[Fact]
		public void NotebookEvents_HandlersReceiveUntilRemoved()
		{
			INotebookEvents_Event events = EventBinding.Bind<INotebookEvents_Event>(m_Host);
			events.Change += (id, page) => m_Received.Add($"change {id} {page}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<INotebookEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, 4 }));
			Expect("change 3 4");
		}

		[Fact]
		public void SliderEvents_HandlersReceiveUntilRemoved()
		{
			ISliderEvents_Event events = EventBinding.Bind<ISliderEvents_Event>(m_Host);
			events.Change += (id, value) => m_Received.Add($"change {id} {value}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<ISliderEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, 40 }));
			Expect("change 3 40");
		}

		[Fact]
		public void ScrollerEvents_HandlersReceiveUntilRemoved()
		{
			IScrollerEvents_Event events = EventBinding.Bind<IScrollerEvents_Event>(m_Host);
			events.Change += (id, x, y) => m_Received.Add($"change {id} {x} {y}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<IScrollerEvents>(() => events.Destroy -= First, ("Change", new object[] { 3, 4, 5 }));
			Expect("change 3 4 5");
		}

		[Fact]
		public void EditEvents_HandlersReceiveUntilRemoved()
		{
			IEditEvents_Event events = EventBinding.Bind<IEditEvents_Event>(m_Host);
			events.Begin += id => m_Received.Add("begin " + id);
			events.Change += (id, text) => m_Received.Add($"change {id} {text}");
			events.End += (id, success) => m_Received.Add($"end {id} {success}");
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<IEditEvents>(() => events.Destroy -= First,
				("Begin", new object[] { 3 }), ("Change", new object[] { 3, "text" }), ("End", new object[] { 3, true }));
			Expect("begin 3", "change 3 text", "end 3 True");
		}

		[Fact]
		public void CommandEvents_HandlersReceiveUntilRemoved()
		{
			ICommandEvents_Event events = EventBinding.Bind<ICommandEvents_Event>(m_Host);
			events.Hit += id => m_Received.Add("hit " + id);
			events.Unhit += id => m_Received.Add("unhit " + id);
			events.Accepted += id => m_Received.Add("accepted " + id);
			events.Canceled += id => m_Received.Add("canceled " + id);
			events.Destroy += First;
			events.Destroy += Second;
			RaiseAll<InjectCommandEvents>(() => events.Destroy -= First,
				("Hit", new object[] { 3 }), ("Unhit", new object[] { 4 }), ("Accepted", new object[] { 5 }), ("Canceled", new object[] { 6 }));
			Expect("hit 3", "unhit 4", "accepted 5", "canceled 6");
		}
	}
}
