/*
 * Handler delegate matching INotebookEvents.Change, with nID and nNewPage.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void INotebookEvents_ChangeEventHandler(int nID, int nNewPage);
}
