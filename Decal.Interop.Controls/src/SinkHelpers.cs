/*
 * Each sealed class here is a callback object for one control event interface, and it relays each
 * call to a matching delegate field. A caller fills in the public delegate fields. When the event
 * source calls an interface method such as Destroy or Change, the method passes its arguments
 * unchanged to that delegate, or returns without doing anything when the field is null. The
 * classes share no state; each instance holds only its own cookie and delegates.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace Decal.Interop.Controls
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM callers see only
	/// the implemented event interface; FHidden marks the type hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class INotebookEvents_SinkHelper : INotebookEvents
	{
		/// <summary>
		/// Set to zero in the constructor and never read or changed elsewhere in this class, so any
		/// other value comes from the code that creates the helper.
		/// </summary>
		public int m_dwCookie;
		public INotebookEvents_DestroyEventHandler m_DestroyDelegate;
		public INotebookEvents_ChangeEventHandler m_ChangeDelegate;

		/// <summary>
		/// Internal, so only code inside this assembly can create a helper; every delegate field
		/// starts null, so each event is ignored until a handler is assigned.
		/// </summary>
		internal INotebookEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
		}

		public void Destroy(int controlId)
		{
			// A null delegate means no handler is attached, so the event is dropped rather than
			// raising a NullReferenceException back to whoever called Destroy.
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			// If several handlers are combined into this delegate, each runs in order, and an
			// exception from one stops the rest and reaches the caller.
			this.m_DestroyDelegate(controlId);
		}

		public void Change(int controlId, int tabIndex)
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate(controlId, tabIndex);
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IChoiceEvents_SinkHelper : IChoiceEvents
	{
		public int m_dwCookie;
		public IChoiceEvents_DestroyEventHandler m_DestroyDelegate;
		public IChoiceEvents_ChangeEventHandler m_ChangeDelegate;
		/// <summary>
		/// DropDown has its own delegate, so a handler attached for Change does not also receive
		/// drop-down notifications.
		/// </summary>
		public IChoiceEvents_DropDownEventHandler m_DropDownDelegate;

		internal IChoiceEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
			this.m_DropDownDelegate = null;
		}

		public void Destroy(int controlId)
		{
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			this.m_DestroyDelegate(controlId);
		}

		public void Change(int controlId, int selectedIndex)
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate(controlId, selectedIndex);
		}

		public void DropDown(int controlId)
		{
			if (this.m_DropDownDelegate == null)
			{
				return;
			}
			this.m_DropDownDelegate(controlId);
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IListEvents_SinkHelper : IListEvents
	{
		public int m_dwCookie;
		public IListEvents_DestroyEventHandler m_DestroyDelegate;
		public IListEvents_ChangeEventHandler m_ChangeDelegate;

		internal IListEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
		}

		public void Destroy(int controlId)
		{
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			this.m_DestroyDelegate(controlId);
		}

		/// <summary>
		/// Column and row are forwarded in the same order they arrive, matching the handler's
		/// parameter order.
		/// </summary>
		public void Change(int controlId, int column, int row)
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate(controlId, column, row);
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ICheckboxEvents_SinkHelper : ICheckboxEvents
	{
		public int m_dwCookie;
		public ICheckboxEvents_DestroyEventHandler m_DestroyDelegate;
		public ICheckboxEvents_ChangeEventHandler m_ChangeDelegate;

		internal ICheckboxEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
		}

		public void Destroy(int controlId)
		{
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			this.m_DestroyDelegate(controlId);
		}

		public void Change(int controlId, bool isChecked)
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate(controlId, isChecked);
		}
	}
	/// <summary>
	/// Implements the event interface from the Inject namespace rather than one declared here, and
	/// carries only a Destroy event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IControlEvents_SinkHelper : Decal.Interop.Inject.IControlEvents
	{
		public int m_dwCookie;
		public IControlEvents_DestroyEventHandler m_DestroyDelegate;

		internal IControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
		}

		public void Destroy(int controlId)
		{
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			this.m_DestroyDelegate(controlId);
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISliderEvents_SinkHelper : ISliderEvents
	{
		public int m_dwCookie;
		public ISliderEvents_DestroyEventHandler m_DestroyDelegate;
		public ISliderEvents_ChangeEventHandler m_ChangeDelegate;

		internal ISliderEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_DestroyDelegate = null;
			this.m_ChangeDelegate = null;
		}

		public void Destroy(int controlId)
		{
			if (this.m_DestroyDelegate == null)
			{
				return;
			}
			this.m_DestroyDelegate(controlId);
		}

		/// <summary>
		/// The position is passed through unchanged with no range check here, so any bounds are
		/// whatever the event source sends.
		/// </summary>
		public void Change(int controlId, int position)
		{
			if (this.m_ChangeDelegate == null)
			{
				return;
			}
			this.m_ChangeDelegate(controlId, position);
		}
	}
}
