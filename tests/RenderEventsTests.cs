using System.Collections.Generic;
using Decal.Interop.Render;
using StandInHost;
using Xunit;

namespace Tests
{
	public class RenderEventsTests
	{
		[Fact]
		public void RenderServiceEvents_HandlersReceiveUntilRemoved()
		{
			var host = new ConnectionPointContainer(typeof(IRenderServiceEvents));
			IRenderServiceEvents_Event events = EventBinding.Bind<IRenderServiceEvents_Event>(host);
			var received = new List<string>();
			IRenderServiceEvents_DeviceLostEventHandler first = () => received.Add("first lost");
			events.DeviceLost += first;
			events.DeviceLost += () => received.Add("second lost");

			ConnectionPoint point = host[typeof(IRenderServiceEvents)];
			point.Raise("DeviceLost");
			events.DeviceLost -= first;
			point.Raise("DeviceLost");

			Assert.Equal(new[] { "first lost", "second lost", "second lost" }, received);
			Assert.Single(point.Cookies);
		}
	}
}
