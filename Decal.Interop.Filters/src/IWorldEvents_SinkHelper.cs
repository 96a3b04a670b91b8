/*
 * Implements IWorldEvents by routing each of its fourteen callbacks (object creation, release,
 * change and movement, the trade steps and vendor approach) to the delegate field of the same
 * name, with the arguments passed through unchanged. Each field is independent, so a consumer can
 * listen to only some callbacks by assigning only those fields. Unassigned fields stay null, and
 * their callbacks return without effect. No callback reads or changes any state besides its own
 * delegate field, and nothing checks the order in which callbacks arrive.
 */
using System.Runtime.InteropServices;
namespace Decal.Interop.Filters
{
/// <summary>
/// FHidden hides the class in the type library, and ClassInterfaceType.None means COM sees only the
/// IWorldEvents interface rather than a generated class interface.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class IWorldEvents_SinkHelper : IWorldEvents
{
    /// <summary>
    /// Set to 0 by the constructor; no member here reads it.
    /// </summary>
    public int m_dwCookie;
    public IWorldEvents_CreateObjectEventHandler m_CreateObjectDelegate;
    public IWorldEvents_ReleaseObjectEventHandler m_ReleaseObjectDelegate;
    public IWorldEvents_ChangeObjectEventHandler m_ChangeObjectDelegate;
    public IWorldEvents_MoveObjectEventHandler m_MoveObjectDelegate;
    public IWorldEvents_ReleaseDoneEventHandler m_ReleaseDoneDelegate;
    public IWorldEvents_EnterTradeEventHandler m_EnterTradeDelegate;
    public IWorldEvents_EndTradeEventHandler m_EndTradeDelegate;
    public IWorldEvents_AddTradeItemEventHandler m_AddTradeItemDelegate;
    public IWorldEvents_AcceptTradeEventHandler m_AcceptTradeDelegate;
    public IWorldEvents_DeclineTradeEventHandler m_DeclineTradeDelegate;
    public IWorldEvents_ResetTradeEventHandler m_ResetTradeDelegate;
    public IWorldEvents_FailToAddTradeItemEventHandler m_FailToAddTradeItemDelegate;
    public IWorldEvents_FailToCompleteTradeEventHandler m_FailToCompleteTradeDelegate;
    public IWorldEvents_ApproachVendorEventHandler m_ApproachVendorDelegate;
    public void CreateObject(WorldObject pObject)
    {
        if(m_CreateObjectDelegate != null)
        {
            m_CreateObjectDelegate(pObject);
            return;
        }
    }
    /// <summary>
    /// Forwards the released object as the delegate receives it; this class keeps no record of
    /// created objects to check it against.
    /// </summary>
    public void ReleaseObject(WorldObject pObject)
    {
        if(m_ReleaseObjectDelegate != null)
        {
            m_ReleaseObjectDelegate(pObject);
            return;
        }
    }
    /// <summary>
    /// Change is forwarded as given, and the WorldChangeType value is not inspected here.
    /// </summary>
    public void ChangeObject(WorldObject pObject, WorldChangeType Change)
    {
        if(m_ChangeObjectDelegate != null)
        {
            m_ChangeObjectDelegate(pObject, Change);
            return;
        }
    }
    public void MoveObject(WorldObject pObject)
    {
        if(m_MoveObjectDelegate != null)
        {
            m_MoveObjectDelegate(pObject);
            return;
        }
    }
    /// <summary>
    /// ReleaseDone and FailToCompleteTrade carry no arguments, so their delegates are invoked with
    /// none.
    /// </summary>
    public void ReleaseDone()
    {
        if(m_ReleaseDoneDelegate != null)
        {
            m_ReleaseDoneDelegate();
            return;
        }
    }
    /// <summary>
    /// ID1 and ID2 are passed on in the order they arrive, and the pair is neither validated nor
    /// stored.
    /// </summary>
    public void EnterTrade(int ID1, int ID2)
    {
        if(m_EnterTradeDelegate != null)
        {
            m_EnterTradeDelegate(ID1, ID2);
            return;
        }
    }
    public void EndTrade(int ID)
    {
        if(m_EndTradeDelegate != null)
        {
            m_EndTradeDelegate(ID);
            return;
        }
    }
    public void AddTradeItem(int ID1, int ID2)
    {
        if(m_AddTradeItemDelegate != null)
        {
            m_AddTradeItemDelegate(ID1, ID2);
            return;
        }
    }
    public void AcceptTrade(int ID)
    {
        if(m_AcceptTradeDelegate != null)
        {
            m_AcceptTradeDelegate(ID);
            return;
        }
    }
    public void DeclineTrade(int ID)
    {
        if(m_DeclineTradeDelegate != null)
        {
            m_DeclineTradeDelegate(ID);
            return;
        }
    }
    public void ResetTrade(int ID)
    {
        if(m_ResetTradeDelegate != null)
        {
            m_ResetTradeDelegate(ID);
            return;
        }
    }
    public void FailToAddTradeItem(int ID1, int ID2)
    {
        if(m_FailToAddTradeItemDelegate != null)
        {
            m_FailToAddTradeItemDelegate(ID1, ID2);
            return;
        }
    }
    public void FailToCompleteTrade()
    {
        if(m_FailToCompleteTradeDelegate != null)
        {
            m_FailToCompleteTradeDelegate();
            return;
        }
    }
    public void ApproachVendor(int ID)
    {
        if(m_ApproachVendorDelegate != null)
        {
            m_ApproachVendorDelegate(ID);
            return;
        }
    }
    /// <summary>
    /// Internal, so instances come only from code in this assembly. That code must assign the
    /// delegate fields it needs after construction, because every field starts null.
    /// </summary>
    internal IWorldEvents_SinkHelper()
    {
        m_dwCookie=0;
        m_CreateObjectDelegate=null;
        m_ReleaseObjectDelegate=null;
        m_ChangeObjectDelegate=null;
        m_MoveObjectDelegate=null;
        m_ReleaseDoneDelegate=null;
        m_EnterTradeDelegate=null;
        m_EndTradeDelegate=null;
        m_AddTradeItemDelegate=null;
        m_AcceptTradeDelegate=null;
        m_DeclineTradeDelegate=null;
        m_ResetTradeDelegate=null;
        m_FailToAddTradeItemDelegate=null;
        m_FailToCompleteTradeDelegate=null;
        m_ApproachVendorDelegate=null;
    }
}
}
