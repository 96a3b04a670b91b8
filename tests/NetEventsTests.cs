using System;
using System.Collections.Generic;
using System.Linq;
using Decal.Interop.Net;
using StandInHost;
using Xunit;

namespace Tests
{
	public class NetEventsTests
	{
		[Fact]
		public void WebRequestEvents_HandlersReceiveUntilRemoved()
		{
			var host = new ConnectionPointContainer(typeof(IWebRequestEvents));
			IWebRequestEvents_Event events = EventBinding.Bind<IWebRequestEvents_Event>(host);
			var received = new List<string>();
			IWebRequestEvents_BeginEventHandler first = () => received.Add("first begin");
			events.Begin += first;
			events.Begin += () => received.Add("second begin");
			events.End += (code, text) => received.Add($"end {code} {text}");

			ConnectionPoint point = host[typeof(IWebRequestEvents)];
			point.Raise("Begin");
			point.Raise("End", 200, "ok");
			events.Begin -= first;
			point.Raise("Begin");

			Assert.Equal(new[] { "first begin", "second begin", "end 200 ok", "second begin" }, received);
			Assert.Equal(2, point.Cookies.Count);
		}

		/// <summary>
		/// A ComImport interface takes its vtable slots in declaration order, so IMessage2 must repeat
		/// IMessage's members in IMessage's order and add Begin after them.
		/// </summary>
		[Fact]
		public void Message2_DeclaresMessageSlotsThenBegin()
		{
			Func<Type, string[]> slots = t => t.GetMethods().OrderBy(m => m.MetadataToken).Select(m => m.Name).ToArray();
			Assert.Equal(slots(typeof(IMessage)).Append("get_Begin"), slots(typeof(IMessage2)));
		}
	}
}
