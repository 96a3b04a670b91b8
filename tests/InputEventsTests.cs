using System;
using System.Collections.Generic;
using Decal.Interop.Input;
using StandInHost;
using Xunit;

namespace Tests
{
	public class InputEventsTests
	{
		private readonly ConnectionPointContainer m_Host = new ConnectionPointContainer(typeof(IInputBufferEvents), typeof(IHotkeyEvents), typeof(ITimerEvents), typeof(IWinMsgHookEvents));
		private readonly List<string> m_Received = new List<string>();

		[Fact]
		public void InputBufferEvents_HandlersReceiveUntilRemoved()
		{
			IInputBufferEvents_Event events = EventBinding.Bind<IInputBufferEvents_Event>(m_Host);
			IInputBufferEvents_BeginEventHandler first = buffer => m_Received.Add("first " + buffer);
			events.Begin += first;
			events.Begin += buffer => m_Received.Add("second " + buffer);
			events.End += buffer => m_Received.Add("end " + buffer);
			events.Event += (buffer, id, param) => m_Received.Add($"event {buffer} {id} {param}");

			ConnectionPoint point = m_Host[typeof(IInputBufferEvents)];
			point.Raise("Begin", Named.Make<InputBuffer>("b1"));
			point.Raise("End", Named.Make<InputBuffer>("b2"));
			point.Raise("Event", Named.Make<InputBuffer>("b3"), 7, "param");
			events.Begin -= first;
			point.Raise("Begin", Named.Make<InputBuffer>("b4"));

			Assert.Equal(new[] { "first b1", "second b1", "end b2", "event b3 7 param", "second b4" }, m_Received);
			((IDisposable)events).Dispose();
			Assert.Empty(point.Cookies);
		}

		[Fact]
		public void HotkeyEvents_HandlersReceiveUntilRemoved()
		{
			IHotkeyEvents_Event events = EventBinding.Bind<IHotkeyEvents_Event>(m_Host);
			IHotkeyEvents_HotkeyEventHandler first = source => m_Received.Add("first " + source);
			events.Hotkey += first;
			events.Hotkey += source => m_Received.Add("second " + source);

			ConnectionPoint point = m_Host[typeof(IHotkeyEvents)];
			point.Raise("Hotkey", Named.Make<Hotkey>("k1"));
			events.Hotkey -= first;
			point.Raise("Hotkey", Named.Make<Hotkey>("k2"));

			Assert.Equal(new[] { "first k1", "second k1", "second k2" }, m_Received);
			((IDisposable)events).Dispose();
			Assert.Empty(point.Cookies);
		}

		[Fact]
		public void TimerEvents_HandlersReceiveUntilRemoved()
		{
			ITimerEvents_Event events = EventBinding.Bind<ITimerEvents_Event>(m_Host);
			ITimerEvents_TimeoutEventHandler first = source => m_Received.Add("first " + source);
			events.Timeout += first;
			events.Timeout += source => m_Received.Add("second " + source);

			ConnectionPoint point = m_Host[typeof(ITimerEvents)];
			point.Raise("Timeout", Named.Make<Timer>("t1"));
			events.Timeout -= first;
			point.Raise("Timeout", Named.Make<Timer>("t2"));

			Assert.Equal(new[] { "first t1", "second t1", "second t2" }, m_Received);
			((IDisposable)events).Dispose();
			Assert.Empty(point.Cookies);
		}

		[Fact]
		public void WinMsgHookEvents_HandlersReceiveUntilRemoved()
		{
			IWinMsgHookEvents_Event events = EventBinding.Bind<IWinMsgHookEvents_Event>(m_Host);
			IWinMsgHookEvents_MessageEventHandler first = (hook, message) => m_Received.Add($"first {hook} {message}");
			events.Message += first;
			events.Message += (hook, message) => m_Received.Add($"second {hook} {message}");

			ConnectionPoint point = m_Host[typeof(IWinMsgHookEvents)];
			point.Raise("Message", Named.Make<WinMsgHook>("h1"), Named.Make<WndMsg>("m1"));
			events.Message -= first;
			point.Raise("Message", Named.Make<WinMsgHook>("h2"), Named.Make<WndMsg>("m2"));

			Assert.Equal(new[] { "first h1 m1", "second h1 m1", "second h2 m2" }, m_Received);
			((IDisposable)events).Dispose();
			Assert.Empty(point.Cookies);
		}
	}
}
