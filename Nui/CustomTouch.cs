//
// CustomTouch.cs
//

using UnityEngine;

// Nui's own copy of an engine touch
public class CustomTouch
{
    public int          fingerId;
    public Vector2      position;
    public TouchPhase   phase;

    /// <summary>
    /// Takes the three fields that TouchBox reads from an engine touch.
    /// </summary>
    public CustomTouch(Touch touch)
    {
        fingerId = touch.fingerId;
        position = touch.position;
        phase = touch.phase;
    }
}

// A screen rect that follows a touch from where it began in the rect to where it ends
public class TouchBox
{
    public Rect                 rect;
    /// <summary>
    /// The finger being followed since it began inside rect, or -1 while no finger is followed.
    /// </summary>
    protected int               m_FingerId      = -1;

    public event EventHandler onTouchBegan;

    public event EventHandler onTouchEnded;

    public event EventHandler onTouchAborted;

    public event EventHandler onTouchActive;

    public event EventHandler onTouchMoved;

    public event EventHandler onTouchNotMoved;

    /// <summary>
    /// A Began touch inside rect claims the box even if another finger holds it. A Began touch
    /// outside rect is dropped.
    /// </summary>
    public void HandleTouch(CustomTouch touch)
    {
        bool inside = rect.Contains(touch.position);

        if (touch.phase == TouchPhase.Began)
        {
            if (inside)
            {
                m_FingerId = touch.fingerId;
                Raise(onTouchBegan, touch);
            }
            return;
        }

        // After Began, only touches from the followed finger count.
        if (touch.fingerId != m_FingerId)
        {
            return;
        }

        switch (touch.phase)
        {
        // Moved and Stationary both raise onTouchActive first, then the event for that phase.
        case TouchPhase.Moved:
            Raise(onTouchActive, touch);
            Raise(onTouchMoved, touch);
            break;
        case TouchPhase.Stationary:
            Raise(onTouchActive, touch);
            Raise(onTouchNotMoved, touch);
            break;
        // Ended or Canceled frees the box. Only Ended inside rect raises onTouchEnded, so lifting
        // outside or a cancel raises onTouchAborted.
        default:
            m_FingerId = -1;
            Raise(inside && touch.phase == TouchPhase.Ended ? onTouchEnded : onTouchAborted, touch);
            break;
        }
    }

    private void Raise(EventHandler handler, CustomTouch touch)
    {
        // Events with no subscriber are skipped.
        if (handler != null)
        {
            handler(this, touch);
        }
    }

    public delegate void EventHandler(TouchBox sender, CustomTouch touch);
}
