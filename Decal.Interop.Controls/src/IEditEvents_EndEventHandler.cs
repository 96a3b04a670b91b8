/*
 * Handler delegate matching IEditEvents.End, carrying nID and bSuccess.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void IEditEvents_EndEventHandler(int nID, bool bSuccess);
}
