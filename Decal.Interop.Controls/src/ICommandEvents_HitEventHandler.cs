/*
 * Handler delegate for a command Hit event that takes only nID, not visible to COM.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void ICommandEvents_HitEventHandler(int nID);
}
