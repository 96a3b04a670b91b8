/*
 * Handler delegate matching INotebookEvents.Destroy, not visible to COM.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void INotebookEvents_DestroyEventHandler(int nID);
}
