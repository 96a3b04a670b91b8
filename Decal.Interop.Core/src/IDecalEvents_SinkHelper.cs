/*
 * Receives the native framework's start and stop notifications and forwards each to the one
 * delegate field the event provider set when it registered this helper. It keeps the registration
 * cookie for later removal.
 */
namespace Decal.Interop.Core
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IDecalEvents_SinkHelper : IDecalEvents
	{
		public IDecalEvents_InitializeCompleteEventHandler m_InitializeCompleteDelegate;
		public IDecalEvents_TerminateCompleteEventHandler m_TerminateCompleteDelegate;
		public int m_dwCookie;

		public void InitializeComplete(eDecalComponentType componentType)
		{
			// The local copy keeps the null test and the call on the same delegate even if the
			// field changes meanwhile.
			IDecalEvents_InitializeCompleteEventHandler initializeCompleteDelegate = m_InitializeCompleteDelegate;
			if (initializeCompleteDelegate != null)
			{
				initializeCompleteDelegate(componentType);
			}
		}

		public void TerminateComplete(eDecalComponentType componentType)
		{
			IDecalEvents_TerminateCompleteEventHandler terminateCompleteDelegate = m_TerminateCompleteDelegate;
			if (terminateCompleteDelegate != null)
			{
				terminateCompleteDelegate(componentType);
			}
		}

		/// <summary>
		/// Internal construction leaves both fields null and the cookie at zero until the provider
		/// fills them.
		/// </summary>
		internal IDecalEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_InitializeCompleteDelegate = null;
			m_TerminateCompleteDelegate = null;
		}
	}
}
