using  UnityEngine;

/// <summary>
/// World of stunts page of the main menu.
/// </summary>
public class MainMenuWorldOfStuntsPage : NewMenuPage
{
}
