using  UnityEngine;

/// <summary>
/// Broadcast event for transitioning between menu pages.
/// </summary>
public class ChangeMenuPageBroadcast : GenericBroadcast<ChangeMenuPageBroadcast.Content>
{
    /// <summary>
    /// Represents transition data between pages.
    /// </summary>
    public struct Content
    {
        public NewMenuPage m_From;
        public NewMenuPage m_To;

        /// <summary>
        /// Initializes transition data.
        /// </summary>
        /// <param name="fromPage">Source page.</param>
        /// <param name="toPage">Destination page.</param>
        public Content(NewMenuPage fromPage, NewMenuPage toPage) : this() { }
    }
}
