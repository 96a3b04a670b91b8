/*
 * Receives callbacks from the native hook event source and forwards each one to a managed delegate
 * held in a public field. The event provider in this namespace creates one helper per subscription
 * and sets exactly one of its delegate fields. It then registers the helper with the native
 * connection point and keeps the returned cookie in the helper, so the subscription can be
 * cancelled later. A callback whose delegate field is null does nothing, so a helper only answers
 * the event it was created for.
 */
namespace Decal.Interop.Core
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
	/// keeps the type out of type-library browsing views.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IACHooksEvents_SinkHelper : IACHooksEvents
	{
		/// <summary>
		/// Each delegate field is set by the provider's add accessor for the matching event. The
		/// remove accessor reads it back to find the helper to unregister. On any one helper the
		/// provider sets only one of these fields.
		/// </summary>
		public IACHooksEvents_ObjectDestroyedEventHandler m_ObjectDestroyedDelegate;
		public IACHooksEvents_ChatTextInterceptEventHandler m_ChatTextInterceptDelegate;
		public IACHooksEvents_ChatParserInterceptEventHandler m_ChatParserInterceptDelegate;
		public IACHooksEvents_StatusTextInterceptEventHandler m_StatusTextInterceptDelegate;
		public IACHooksEvents_ObjectSelectedEventHandler m_ObjectSelectedDelegate;
		public IACHooksEvents_MessageProcessedEventHandler m_MessageProcessedDelegate;
		public IACHooksEvents_AC3DRegionChangedEventHandler m_AC3DRegionChangedDelegate;
		public IACHooksEvents_ContainerOpenedEventHandler m_ContainerOpenedDelegate;
		public IACHooksEvents_ChatClickInterceptEventHandler m_ChatClickInterceptDelegate;
		public IACHooksEvents_RenderPreUIEventHandler m_RenderPreUIDelegate;
		/// <summary>
		/// Registration cookie returned by Advise; the provider passes it to Unadvise when the
		/// handler is removed. It stays zero until Advise succeeds.
		/// </summary>
		public int m_dwCookie;

		public void ObjectDestroyed(int objectId)
		{
			// The field is copied to a local before the null test, so a change made to the field
			// on another thread between the test and the call cannot become a call on null.
			IACHooksEvents_ObjectDestroyedEventHandler objectDestroyedDelegate = m_ObjectDestroyedDelegate;
			if (objectDestroyedDelegate != null)
			{
				objectDestroyedDelegate(objectId);
			}
		}

		/// <summary>
		/// The handler gets eat by reference, so setting it to true is written back to the native
		/// caller through this call. With no handler, eat keeps the value the caller passed in.
		/// </summary>
		public void ChatTextIntercept(string text, int color, int target, ref bool eat)
		{
			IACHooksEvents_ChatTextInterceptEventHandler chatTextInterceptDelegate = m_ChatTextInterceptDelegate;
			if (chatTextInterceptDelegate != null)
			{
				chatTextInterceptDelegate(text, color, target, ref eat);
			}
		}

		public void ChatParserIntercept(string text, ref bool eat)
		{
			IACHooksEvents_ChatParserInterceptEventHandler chatParserInterceptDelegate = m_ChatParserInterceptDelegate;
			if (chatParserInterceptDelegate != null)
			{
				chatParserInterceptDelegate(text, ref eat);
			}
		}

		public void StatusTextIntercept(string text, ref bool eat)
		{
			IACHooksEvents_StatusTextInterceptEventHandler statusTextInterceptDelegate = m_StatusTextInterceptDelegate;
			if (statusTextInterceptDelegate != null)
			{
				statusTextInterceptDelegate(text, ref eat);
			}
		}

		public void ObjectSelected(int objectId)
		{
			IACHooksEvents_ObjectSelectedEventHandler objectSelectedDelegate = m_ObjectSelectedDelegate;
			if (objectSelectedDelegate != null)
			{
				objectSelectedDelegate(objectId);
			}
		}

		/// <summary>
		/// Both values are handed through unchanged; nothing here reads or checks them.
		/// </summary>
		public void MessageProcessed(int data, int size)
		{
			IACHooksEvents_MessageProcessedEventHandler messageProcessedDelegate = m_MessageProcessedDelegate;
			if (messageProcessedDelegate != null)
			{
				messageProcessedDelegate(data, size);
			}
		}

		public void AC3DRegionChanged(int left, int top, int right, int bottom)
		{
			IACHooksEvents_AC3DRegionChangedEventHandler aC3DRegionChangedDelegate = m_AC3DRegionChangedDelegate;
			if (aC3DRegionChangedDelegate != null)
			{
				aC3DRegionChangedDelegate(left, top, right, bottom);
			}
		}

		public void ContainerOpened(int containerId)
		{
			IACHooksEvents_ContainerOpenedEventHandler containerOpenedDelegate = m_ContainerOpenedDelegate;
			if (containerOpenedDelegate != null)
			{
				containerOpenedDelegate(containerId);
			}
		}

		/// <summary>
		/// Like the other intercept callbacks, eat flows back to the native caller only if the
		/// handler assigns it.
		/// </summary>
		public void ChatClickIntercept(string text, int id, ref bool eat)
		{
			IACHooksEvents_ChatClickInterceptEventHandler chatClickInterceptDelegate = m_ChatClickInterceptDelegate;
			if (chatClickInterceptDelegate != null)
			{
				chatClickInterceptDelegate(text, id, ref eat);
			}
		}

		/// <summary>
		/// Takes no arguments; the handler runs once for each callback from the native side.
		/// </summary>
		public void RenderPreUI()
		{
			IACHooksEvents_RenderPreUIEventHandler renderPreUIDelegate = m_RenderPreUIDelegate;
			if (renderPreUIDelegate != null)
			{
				renderPreUIDelegate();
			}
		}

		/// <summary>
		/// The constructor is internal, so only this assembly's provider builds helpers. The
		/// assignments restate the field defaults of zero and null.
		/// </summary>
		internal IACHooksEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ObjectDestroyedDelegate = null;
			m_ChatTextInterceptDelegate = null;
			m_ChatParserInterceptDelegate = null;
			m_StatusTextInterceptDelegate = null;
			m_ObjectSelectedDelegate = null;
			m_MessageProcessedDelegate = null;
			m_AC3DRegionChangedDelegate = null;
			m_ContainerOpenedDelegate = null;
			m_ChatClickInterceptDelegate = null;
			m_RenderPreUIDelegate = null;
		}
	}
}
