using System.Collections.Generic;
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
	}
}
