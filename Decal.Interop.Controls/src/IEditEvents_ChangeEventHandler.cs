/*
 * Handler delegate matching IEditEvents.Change, with strText marshaled as a BSTR.
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void IEditEvents_ChangeEventHandler(int nID, [MarshalAs(UnmanagedType.BStr)] string strText);
}
