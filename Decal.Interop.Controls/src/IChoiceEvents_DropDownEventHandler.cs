/*
 * Handler delegate matching IChoiceEvents.DropDown, kept hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

#pragma warning disable 0109

namespace Decal.Interop.Controls
{
    [ComVisible(false)]
    public delegate void IChoiceEvents_DropDownEventHandler(int nID);
}
