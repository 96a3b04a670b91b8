/*
 * Handler delegate matching IListEvents.Change, with nID, nX and nY.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void IListEvents_ChangeEventHandler(int nID, int nX, int nY);
}
