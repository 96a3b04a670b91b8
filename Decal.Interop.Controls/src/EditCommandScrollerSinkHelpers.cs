/*
 * Receives event callbacks for edit, command and scroller controls through three sink classes, one
 * per event interface, and passes each callback on to a delegate held in a public field. Every
 * interface method checks its own delegate field and calls it with the same arguments, or does
 * nothing when the field is null. The internal constructors set all delegates to null and the
 * cookie to zero, so a sink stays silent until a delegate is assigned.
 */
using System.Runtime.InteropServices;
namespace Decal.Interop.Controls
{
	/// <summary>
	/// FHidden hides the type in type library browsers, and ClassInterfaceType.None stops a class
	/// interface being generated, so COM sees only the implemented event interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IEditEvents_SinkHelper : IEditEvents
	{
		public void Destroy(int dwDecalID)
		{
			// An unassigned delegate makes the callback return quietly instead of throwing a
			// NullReferenceException back into the caller.
			if (this.m_DestroyDelegate != null)
			{
				this.m_DestroyDelegate(dwDecalID);
			}
		}

		public void Begin(int dwDecalID)
		{
			if (this.m_BeginDelegate != null)
			{
				this.m_BeginDelegate(dwDecalID);
			}
		}

		public void Change(int dwDecalID, string bstrChange)
		{
			if (this.m_ChangeDelegate != null)
			{
				this.m_ChangeDelegate(dwDecalID, bstrChange);
			}
		}

		/// <summary>
		/// The accepted flag is forwarded as received, with no interpretation by the sink.
		/// </summary>
		public void End(int dwDecalID, bool bAccepted)
		{
			if (this.m_EndDelegate != null)
			{
				this.m_EndDelegate(dwDecalID, bAccepted);
			}
		}

		/// <summary>
		/// Being internal, only code in this assembly can create a sink.
		/// </summary>
		internal IEditEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_BeginDelegate = null;
			this.m_ChangeDelegate = null;
			this.m_EndDelegate = null;
		}

		public IEditEvents_DestroyEventHandler m_DestroyDelegate;

		public IEditEvents_BeginEventHandler m_BeginDelegate;

		public IEditEvents_ChangeEventHandler m_ChangeDelegate;

		public IEditEvents_EndEventHandler m_EndDelegate;

		/// <summary>
		/// Starts at zero and is not changed by any method of this class.
		/// </summary>
		public int m_dwCookie;
	}
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class ICommandEvents_SinkHelper : global::Decal.Interop.Inject.ICommandEvents
	{
		public void Destroy(int dwDecalID)
		{
			if (this.m_DestroyDelegate != null)
			{
				this.m_DestroyDelegate(dwDecalID);
			}
		}

		public void Hit(int dwDecalID)
		{
			if (this.m_HitDelegate != null)
			{
				this.m_HitDelegate(dwDecalID);
			}
		}

		public void Unhit(int dwDecalID)
		{
			if (this.m_UnhitDelegate != null)
			{
				this.m_UnhitDelegate(dwDecalID);
			}
		}

		public void Accepted(int dwDecalID)
		{
			if (this.m_AcceptedDelegate != null)
			{
				this.m_AcceptedDelegate(dwDecalID);
			}
		}

		public void Canceled(int dwDecalID)
		{
			if (this.m_CanceledDelegate != null)
			{
				this.m_CanceledDelegate(dwDecalID);
			}
		}

		internal ICommandEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_HitDelegate = null;
			this.m_UnhitDelegate = null;
			this.m_AcceptedDelegate = null;
			this.m_CanceledDelegate = null;
		}

		public ICommandEvents_DestroyEventHandler m_DestroyDelegate;

		public ICommandEvents_HitEventHandler m_HitDelegate;

		public ICommandEvents_UnhitEventHandler m_UnhitDelegate;

		public ICommandEvents_AcceptedEventHandler m_AcceptedDelegate;

		public ICommandEvents_CanceledEventHandler m_CanceledDelegate;

		public int m_dwCookie;
	}
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IScrollerEvents_SinkHelper : IScrollerEvents
	{
		public void Destroy(int dwDecalID)
		{
			if (this.m_DestroyDelegate != null)
			{
				this.m_DestroyDelegate(dwDecalID);
			}
		}

		/// <summary>
		/// Position and range are forwarded unchecked, so a position of 5 with a range of 10
		/// reaches the handler exactly as 5 and 10.
		/// </summary>
		public void Change(int dwDecalID, int lPosition, int lRange)
		{
			if (this.m_ChangeDelegate != null)
			{
				this.m_ChangeDelegate(dwDecalID, lPosition, lRange);
			}
		}

		internal IScrollerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
		}

		public IScrollerEvents_DestroyEventHandler m_DestroyDelegate;

		public IScrollerEvents_ChangeEventHandler m_ChangeDelegate;

		public int m_dwCookie;
	}
}
