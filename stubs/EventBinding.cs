/*
 * Stand-in for the runtime's event binding on a native host object, which needs COM. For an
 * IXEvents_Event interface it reads [ComEventInterface] and creates the provider that the
 * attribute names with the host's connection-point container, so that += and -= on the returned
 * interface run through the project's own provider and sink helper.
 */
using System;
using System.Runtime.InteropServices;

namespace StandInHost
{
	public static class EventBinding
	{
		public static TEvent Bind<TEvent>(ConnectionPointContainer host) where TEvent : class
		{
			ComEventInterfaceAttribute binding = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
			if (binding == null)
			{
				throw new ArgumentException(typeof(TEvent).Name + " has no [ComEventInterface]");
			}
			return (TEvent)Activator.CreateInstance(binding.EventProvider, host);
		}
	}
}
