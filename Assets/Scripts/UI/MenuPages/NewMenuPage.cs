using  UnityEngine;

/// <summary>
/// Base class for new-style menu pages.
/// </summary>
public abstract class NewMenuPage : CustomMonoBehaviour, IBroadcastListener
{
    /// <summary>
    /// Protected so every page subclass can reach the shared root.
    /// </summary>
    protected NuiRoot m_Root;
    public bool m_RequiresBackButton;
    /// <summary>
    /// Public and serialized, so the links between pages are set in the Inspector rather than in
    /// code.
    /// </summary>
    public NewMenuPage m_Next;
    public NewMenuPage m_Previous;

    /// <summary>
    /// Called when the object is created.
    /// </summary>
    protected override void Awake() { }

    /// <summary>
    /// Called when the object is activated.
    /// </summary>
    protected virtual void Start() { }

    /// <summary>
    /// Transitions to the previous page.
    /// </summary>
    protected virtual void PreviousPage() { }

    /// <summary>
    /// Transitions to the next page.
    /// </summary>
    protected virtual void NextPage() { }

    /// <summary>
    /// Transitions to a specific page.
    /// </summary>
    /// <param name="page">Target menu page.</param>
    protected virtual void GoToPage(NewMenuPage page) { }

    /// <summary>
    /// Called every frame.
    /// </summary>
    protected virtual void Update() { }

    /// <summary>
    /// Called when the object is destroyed.
    /// </summary>
    protected virtual void OnDestroy() { }

    public virtual void Enable() { }

    public virtual void Disable() { }

    /// <summary>
    /// Receives the page being moved to, while OnMoveToPage receives the page being left, so
    /// overrides can react to the specific neighbour.
    /// </summary>
    public virtual void OnMoveFromPage(NewMenuPage nextPage) { }

    public virtual void OnMoveToPage(NewMenuPage previousPage) { }
}
