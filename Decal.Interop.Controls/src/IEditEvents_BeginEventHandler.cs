/*
 * Handler delegate matching IEditEvents.Begin, not visible to COM.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void IEditEvents_BeginEventHandler(int nID);
}
