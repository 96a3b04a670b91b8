using System;
using System.Collections.Generic;
using Decal.Interop.Core;
using StandInHost;
using Xunit;

namespace Tests
{
	public class CoreEventsTests
	{
		private readonly ConnectionPointContainer m_Host = new ConnectionPointContainer(typeof(IDecalEvents), typeof(IACHooksEvents));

		[Fact]
		public void DecalEvents_HandlersReceiveUntilRemoved()
		{
			IDecalEvents_Event events = EventBinding.Bind<IDecalEvents_Event>(m_Host);
			var received = new List<string>();
			IDecalEvents_InitializeCompleteEventHandler first = type => received.Add("first " + type);
			events.InitializeComplete += first;
			events.InitializeComplete += type => received.Add("second " + type);
			events.TerminateComplete += type => received.Add("terminate " + type);

			ConnectionPoint point = m_Host[typeof(IDecalEvents)];
			point.Raise("InitializeComplete", eDecalComponentType.ePlugin);
			point.Raise("TerminateComplete", eDecalComponentType.eService);
			events.InitializeComplete -= first;
			point.Raise("InitializeComplete", eDecalComponentType.eNetworkFilter);

			Assert.Equal(new[] { "first ePlugin", "second ePlugin", "terminate eService", "second eNetworkFilter" }, received);
			Assert.Equal(2, point.Cookies.Count);
		}

		[Fact]
		public void ACHooksEvents_EachEventReachesItsHandlerWithArguments()
		{
			IACHooksEvents_Event events = EventBinding.Bind<IACHooksEvents_Event>(m_Host);
			var received = new List<string>();
			events.ObjectDestroyed += id => received.Add("destroyed " + id);
			events.ChatTextIntercept += (string text, int color, int target, ref bool eat) => { received.Add($"chat {text} {color} {target} {eat}"); eat = true; };
			events.ChatParserIntercept += (string text, ref bool eat) => { received.Add("parser " + text); eat = true; };
			events.StatusTextIntercept += (string text, ref bool eat) => { received.Add("status " + text); eat = true; };
			events.ObjectSelected += id => received.Add("selected " + id);
			events.MessageProcessed += (data, size) => received.Add($"message {data} {size}");
			events.AC3DRegionChanged += (left, top, right, bottom) => received.Add($"region {left} {top} {right} {bottom}");
			events.ContainerOpened += id => received.Add("opened " + id);
			events.ChatClickIntercept += (string text, int id, ref bool eat) => { received.Add($"click {text} {id}"); eat = true; };
			IACHooksEvents_RenderPreUIEventHandler render = () => received.Add("render");
			events.RenderPreUI += render;
			events.RenderPreUI += () => received.Add("render again");

			ConnectionPoint point = m_Host[typeof(IACHooksEvents)];
			point.Raise("ObjectDestroyed", 11);
			object[] chat = { "hi", 3, 4, false };
			point.Raise("ChatTextIntercept", chat);
			object[] parser = { "/cmd", false };
			point.Raise("ChatParserIntercept", parser);
			object[] status = { "busy", false };
			point.Raise("StatusTextIntercept", status);
			point.Raise("ObjectSelected", 12);
			point.Raise("MessageProcessed", 100, 8);
			point.Raise("AC3DRegionChanged", 1, 2, 3, 4);
			point.Raise("ContainerOpened", 13);
			object[] click = { "link", 5, false };
			point.Raise("ChatClickIntercept", click);
			point.Raise("RenderPreUI");
			events.RenderPreUI -= render;
			point.Raise("RenderPreUI");

			Assert.Equal(new[]
			{
				"destroyed 11", "chat hi 3 4 False", "parser /cmd", "status busy", "selected 12", "message 100 8",
				"region 1 2 3 4", "opened 13", "click link 5", "render", "render again", "render again",
			}, received);
			Assert.True((bool)chat[3] && (bool)parser[1] && (bool)status[1] && (bool)click[2]);
		}

		[Fact]
		public void Dispose_UnadvisesEverySink()
		{
			IDecalEvents_Event events = EventBinding.Bind<IDecalEvents_Event>(m_Host);
			events.InitializeComplete += type => { };
			events.TerminateComplete += type => { };
			events.TerminateComplete += type => { };

			((IDisposable)events).Dispose();

			Assert.Empty(m_Host[typeof(IDecalEvents)].Cookies);
		}

		[Fact]
		public void Remove_OnlyDropsTheMatchingHandlerOfThatEvent()
		{
			IACHooksEvents_Event events = EventBinding.Bind<IACHooksEvents_Event>(m_Host);
			var received = new List<int>();
			IACHooksEvents_ObjectSelectedEventHandler handler = id => received.Add(id);
			events.ObjectSelected += handler;
			events.ObjectDestroyed += id => received.Add(-id);
			events.ObjectDestroyed += id => { };

			events.ObjectDestroyed -= handler.Invoke;
			events.ContainerOpened -= id => { };
			events.ObjectSelected -= handler;
			ConnectionPoint point = m_Host[typeof(IACHooksEvents)];
			point.Raise("ObjectSelected", 1);
			point.Raise("ObjectDestroyed", 2);

			Assert.Equal(new[] { -2 }, received);
			Assert.Equal(2, point.Cookies.Count);
		}
	}
}
