///////////////////////////////////////////////////////////////////////////////
// BroadcastManager.cs
//
// The BroadcastManager is a source and relay for IBroadcast broadcasts from 
// and to any IBroadcastListener broadcast listener.
///////////////////////////////////////////////////////////////////////////////

using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Queues named broadcasts and delivers them on a later Update to the listeners attached under that
/// name. Broadcast only enqueues; Update delivers items in enqueue order, calling each listener's
/// onBroadcast with the name and the payload, which may be null.
/// </summary>
public class BroadcastManager: MonoBehaviour
{
    /// <summary>
    /// When true, Update stops taking new items once m_QueueProcessTime seconds of real time have
    /// passed and leaves the rest for the next frame; an item already taken is delivered to all its
    /// listeners, so a slow listener can run past the deadline.
    /// </summary>
    public bool m_LimitQueueProcessing = false;
    public float m_QueueProcessTime;

    /// <summary>
    /// Maps a broadcast name to an ArrayList of listeners; a name gets an entry the first time
    /// anyone attaches to it, and the entry stays after its last listener detaches.
    /// </summary>
    private Hashtable m_ListenerTable;
    /// <summary>
    /// Holds DictionaryEntry pairs of broadcast name and payload awaiting delivery.
    /// </summary>
    private Queue m_Queue;

    private static BroadcastManager m_Component = null;

    // Pseudo Lifecycle

    protected virtual void Start()
    {
        // Both collections are created here, so Broadcast, attach or detach calls before Start run
        // on null fields.
        m_ListenerTable = new Hashtable();
        m_Queue = new Queue();
    }
    protected virtual void Update()
    {
        if (m_Queue.Count > 0)
        {
            // Dev.Log calls are removed at compile time unless LOG is defined.
            Dev.Log("BM.U: processing "+m_Queue.Count+" items");

            if (m_LimitQueueProcessing)
            {
                // Limited queuing processing
                float timeMax = Time.realtimeSinceStartup + m_QueueProcessTime;
                while (m_Queue.Count > 0 && Time.realtimeSinceStartup < timeMax)
                {
                    DictionaryEntry entry = (DictionaryEntry)m_Queue.Dequeue();
                    string broadcastName = (string)entry.Key;
                    IBroadcast broadcast = (IBroadcast)entry.Value; // can be null
                    // A name nobody has attached to has no entry, and its broadcast is dropped.
                    ArrayList listenerList = (ArrayList)m_ListenerTable[broadcastName];
                    if (listenerList != null)
                    {
                        Dev.Log("Send " + broadcastName + " to " + listenerList.Count + " listeners");
                        // For every listener, dispatch this broadcast, 
                        // being careful to note the list of attached 
                        // listeners might change under our noses..
                        ArrayList workList = new ArrayList(listenerList);
                        for (int i = 0; i < workList.Count; ++i)
                        {
                            IBroadcastListener listener = (IBroadcastListener)workList[i];
                            // Ensure this listener is STILL attached..
                            bool bFound = false;
                            for (int j = 0; j < listenerList.Count; ++j)
                            {
                                IBroadcastListener stillAttached = (IBroadcastListener)listenerList[j];
                                // A listener still counts as attached when some entry in the live
                                // list has the same GetInstanceID.
                                if (listener.GetInstanceID() == stillAttached.GetInstanceID())
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (bFound)
                            {
                                listener.onBroadcast(broadcastName, broadcast);
                            }
                        }
                    }
                }
            }
            else
            {
                // Without the limit every queued item is delivered before Update returns,
                // including items that listeners enqueue during this loop.
                while (m_Queue.Count > 0)
                {
                    DictionaryEntry entry = (DictionaryEntry)m_Queue.Dequeue();
                    string broadcastName = (string)entry.Key;
                    IBroadcast broadcast = (IBroadcast)entry.Value; // can be null
                    ArrayList listenerList = (ArrayList)m_ListenerTable[broadcastName];
                    if (listenerList != null)
                    {
                        // For every listener, dispatch this broadcast, 
                        // being careful to note the list of attached 
                        // listeners might change under our noses..
                        ArrayList workList = new ArrayList(listenerList);
                        for (int i = 0; i < workList.Count; ++i)
                        {
                            IBroadcastListener listener = (IBroadcastListener)workList[i];
                            // Ensure this listener is STILL attached..
                            bool bFound = false;
                            for (int j = 0; j < listenerList.Count; ++j)
                            {
                                IBroadcastListener stillAttached = (IBroadcastListener)listenerList[j];
                                if (listener.GetInstanceID() == stillAttached.GetInstanceID())
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                            if (bFound)
                            {
                                listener.onBroadcast(broadcastName, broadcast);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Nothing is delivered until the next Update.
    /// </summary>
    public void Broadcast(string broadcastName, IBroadcast broadcast)
    {
        m_Queue.Enqueue(new DictionaryEntry(broadcastName, broadcast));
    }
    public void AttachListener(IBroadcastListener listener, string broadcastName)
    {
        Dev.Assert(listener!=null);
        Dev.Assert(broadcastName!=null);

        // If we don't already know about this broadcast, well, say it's inerresting
        if (!m_ListenerTable.ContainsKey(broadcastName))
        {
            m_ListenerTable.Add(broadcastName, new ArrayList());
        }

        // If not already subscribed..
        ArrayList listenerList = (ArrayList)m_ListenerTable[broadcastName];
        // A listener is added at most once per name, so repeated attaches don't cause duplicate
        // delivery.
        if (listenerList.Contains(listener) == false)
        {
            // Add this as a subscriber
            listenerList.Add(listener);
        }
    }
    public void AttachListeners(IBroadcastListener listener, string[] broadcastNames)
    {
        // A null names array throws here; each name is attached in array order.
        for (int i=0; i<broadcastNames.Length; ++i)
        {
            AttachListener(listener, broadcastNames[i]);
        }
    }
    public void DetachListener(IBroadcastListener listener, string broadcastName)
    {
        Dev.Assert(listener!=null);
        Dev.Assert(broadcastName!=null);

        // If we don't know about this broadcast we can't very well remove
        // a listener for it
        if (m_ListenerTable.Contains(broadcastName) == false)
        {
            return;
        }

        // If attached..
        ArrayList listenerList = (ArrayList)m_ListenerTable[broadcastName];
        // Detaching a listener that isn't attached does nothing, and an emptied list stays in the
        // table.
        if (listenerList.Contains(listener) == true)
        { 
            listenerList.Remove(listener);
        }
    }
    public void DetachListeners(IBroadcastListener listener, string[] broadcastNames)
    {
        for (int i=0; i<broadcastNames.Length; ++i)
        {
            DetachListener(listener, broadcastNames[i]);
        }
    }

    private void Dump(string label)
    {
        // Builds one log string listing each broadcast name with its listeners' ToString values,
        // then appends this object's transform names from itself up to the root; the string is
        // built even when LOG is undefined and the Dev.Log call is removed.
        string s = "*** BroadcastManager:"+label;
        foreach (DictionaryEntry entry in m_ListenerTable)
        {
            s += "\n" + (string)entry.Key;
            ArrayList list = (ArrayList)entry.Value;
            for (int i = 0; i < list.Count; ++i)
            {
                IBroadcastListener listener = (IBroadcastListener)list[i];
                s += "\n_" + listener.ToString();
            }
        }
        Transform curParent = transform;
        while (curParent)
        {
            s += "_" + curParent.name;
            curParent = curParent.parent;
        }
        Dev.Log(s);
    }
}
