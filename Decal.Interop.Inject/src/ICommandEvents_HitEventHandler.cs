/*
 * Defines the handler shape for the Hit event on ButtonClass: a void method receiving the int nID
 * carried by ICommandEvents.Hit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Decal.Interop.Inject
{
	/// <summary>
	/// These suppressions only silence analyzer warnings about the delegate's name and form, with
	/// no effect on the compiled type.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1711", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1009", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1049", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1057", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1059", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1063", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1069", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1034", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Design", "CA1027", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Naming", "CA1720", Justification = "Delegate type must be named as specified.")]
	[SuppressMessage("Microsoft.Naming", "CA1705", Justification = "Delegate type must be named as specified.")]
	[ComVisible(false)]
	public delegate void ICommandEvents_HitEventHandler([In] int nID);
}
