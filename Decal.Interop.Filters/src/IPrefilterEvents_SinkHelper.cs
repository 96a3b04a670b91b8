/*
 * Implements IPrefilterEvents by passing each Event call's ID and message unchanged to
 * m_EventDelegate, or doing nothing when that field is null.
 */
using System.Runtime.InteropServices;
namespace Decal.Interop.Filters
{
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IPrefilterEvents_SinkHelper : IPrefilterEvents
{
    /// <summary>
    /// Set to 0 at construction and not read by any member of this class.
    /// </summary>
    public int m_dwCookie;
    public IPrefilterEvents_EventEventHandler m_EventDelegate;
    public void Event(int ID, Decal.Interop.Net.IMessage Message)
    {
        if(m_EventDelegate != null)
        {
            m_EventDelegate(ID, Message);
            return;
        }
    }
    internal IPrefilterEvents_SinkHelper()
    {
        m_dwCookie=0;
        m_EventDelegate=null;
    }
}
}
