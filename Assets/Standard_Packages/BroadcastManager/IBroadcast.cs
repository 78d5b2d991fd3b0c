///////////////////////////////////////////////////////////////////////////////
// IBroadcast.cs
//
// EmptyBroadcast and GenericBroadcast convenience classes.
///////////////////////////////////////////////////////////////////////////////

using UnityEngine;

// Marks what a BroadcastManager can relay

public interface IBroadcast
{
}

// Convenience classes

public abstract class EmptyBroadcast : IBroadcast
{
    protected EmptyBroadcast()
    {
    }
}

/// <summary>
/// m_Content is protected, so only subclasses can read it.
/// </summary>
public abstract class GenericBroadcast<T> : IBroadcast
{
    protected T m_Content;

    /// <summary>
    /// Leaves m_Content at default(T): null for reference types, zero for numbers.
    /// </summary>
    public GenericBroadcast()
    {
    }
    public GenericBroadcast(T content)
    {
        m_Content = content;
    }
}
