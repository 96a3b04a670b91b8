/*
 * Binds the two event sources of the core library to the stand-in host in stubs/, raises events
 * through it and prints what each handler received; then removes one of two handlers and shows
 * that only the other still receives.
 */
using System;
using Decal.Interop.Core;
using StandInHost;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			ConnectionPointContainer host = new ConnectionPointContainer(typeof(IDecalEvents), typeof(IACHooksEvents));
			IDecalEvents_Event decal = EventBinding.Bind<IDecalEvents_Event>(host);
			IACHooksEvents_Event hooks = EventBinding.Bind<IACHooksEvents_Event>(host);

			decal.InitializeComplete += type => Console.WriteLine("InitializeComplete: " + type);
			decal.TerminateComplete += type => Console.WriteLine("TerminateComplete: " + type);
			IACHooksEvents_ChatTextInterceptEventHandler first = (string text, int color, int target, ref bool eat) =>
				Console.WriteLine($"first  ChatTextIntercept: \"{text}\" color {color} target {target}");
			hooks.ChatTextIntercept += first;
			hooks.ChatTextIntercept += (string text, int color, int target, ref bool eat) =>
			{
				Console.WriteLine($"second ChatTextIntercept: \"{text}\" color {color} target {target}, eaten");
				eat = true;
			};
			hooks.AC3DRegionChanged += (left, top, right, bottom) => Console.WriteLine($"AC3DRegionChanged: {left},{top} - {right},{bottom}");

			host[typeof(IDecalEvents)].Raise("InitializeComplete", eDecalComponentType.ePlugin);
			host[typeof(IDecalEvents)].Raise("InitializeComplete", eDecalComponentType.eService);
			object[] chat = { "hello", 5, 1, false };
			host[typeof(IACHooksEvents)].Raise("ChatTextIntercept", chat);
			Console.WriteLine("eat after the handlers: " + chat[3]);
			host[typeof(IACHooksEvents)].Raise("AC3DRegionChanged", 0, 0, 800, 600);

			Console.WriteLine("-- the first ChatTextIntercept handler is removed --");
			hooks.ChatTextIntercept -= first;
			host[typeof(IACHooksEvents)].Raise("ChatTextIntercept", "still here?", 7, 2, false);
			host[typeof(IDecalEvents)].Raise("TerminateComplete", eDecalComponentType.ePlugin);
		}
	}
}
