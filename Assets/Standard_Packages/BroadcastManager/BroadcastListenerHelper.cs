///////////////////////////////////////////////////////////////////////////////
// BroadcastListenerHelper.cs
//
// Provides a convenient class to make it easier for a class to attach and
// detach itself to particular broadcasts from the BroadcastManager.
///////////////////////////////////////////////////////////////////////////////

using UnityEngine;

public class BroadcastListenerHelper 
{
    protected BroadcastManager m_Manager;
    protected IBroadcastListener m_Listener;
    protected string [] m_Broadcasts;

    /// <summary>
    /// Only stores references; nothing is attached until Attach is called.
    /// </summary>
    public BroadcastListenerHelper(BroadcastManager manager, IBroadcastListener listener, string [] broadcasts)
    {
        m_Manager = manager;
        m_Listener = listener;
        m_Broadcasts = broadcasts;
    }
    /// <summary>
    /// Calling Attach twice is harmless because AttachListener skips listeners already listed.
    /// </summary>
    public void Attach()
    {
        m_Manager.AttachListeners(m_Listener, m_Broadcasts);
    }
    /// <summary>
    /// Works only when given the same manager, listener and names used for Attach.
    /// </summary>
    public void Detach()
    {
        m_Manager.DetachListeners(m_Listener, m_Broadcasts);
    }
}
