///////////////////////////////////////////////////////////////////////////////
// IBroadcast.cs
//
// EmptyBroadcast and GenericBroadcast convenience classes.
///////////////////////////////////////////////////////////////////////////////

using UnityEngine;

// Convenience classes

public abstract class EmptyBroadcast : IBroadcast
{
    protected EmptyBroadcast()
    {
    }
}

public abstract class GenericBroadcast<T> : IBroadcast
{
    protected T m_Content;

    public GenericBroadcast()
    {
    }
    public GenericBroadcast(T content)
    {
        m_Content = content;
    }
}
