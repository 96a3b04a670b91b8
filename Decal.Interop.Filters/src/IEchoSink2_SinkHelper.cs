/*
 * Implements IEchoSink2 by handing each EchoServer or EchoClient message to the matching public
 * delegate field, so a handler can be replaced by assigning that field; a call that arrives while
 * its field is null is ignored.
 */
using System.Runtime.InteropServices;
namespace Decal.Interop.Filters
{
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IEchoSink2_SinkHelper : IEchoSink2
{
    public int m_dwCookie;
    public IEchoSink2_EchoServerEventHandler m_EchoServerDelegate;
    public IEchoSink2_EchoClientEventHandler m_EchoClientDelegate;
    public void EchoServer(Decal.Interop.Net.IMessage2 pMsg)
    {
        if(m_EchoServerDelegate != null)
        {
            m_EchoServerDelegate(pMsg);
            return;
        }
    }
    public void EchoClient(Decal.Interop.Net.IMessage2 pMsg)
    {
        if(m_EchoClientDelegate != null)
        {
            m_EchoClientDelegate(pMsg);
            return;
        }
    }
    /// <summary>
    /// Internal, so only code in this assembly can create a sink; it then assigns the delegate
    /// fields it wants.
    /// </summary>
    internal IEchoSink2_SinkHelper()
    {
        m_dwCookie=0;
        m_EchoServerDelegate=null;
        m_EchoClientDelegate=null;
    }
}
}
