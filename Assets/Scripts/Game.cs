/*
 * Holds the player's selected group, stunt, challenge, car and goal, a game state, and references
 * to loading, download and overlay helpers. It also exposes static events for the loading screen
 * being shown or hidden. Start parses all text files, and ForceMainMenuFinalPageAfterLoad shows a
 * main-menu page one frame later.
 */
using System.Collections;
using UnityEngine;
using System;
using System.Collections.Generic;

public class Game : CustomMonoBehaviour, IBroadcastListener
{
	public enum GameState
	{
		None,
		InitialLoad,
		MainMenu,
		Garage,
		Lessons,
		Stunt,
		Transition
	}

	private uint m_Group;
	private uint m_Stunt;
	private uint m_Challenge;
	private uint m_Car;
	/// <summary>
	/// Zero means no goal is being played, so m_Goal stays there until selectedGoal assigns
	/// something else.
	/// </summary>
	private static readonly int NOT_PLAYING_GOAL = 0;
	private int m_Goal = NOT_PLAYING_GOAL;
	private static Game m_Component = null;
	public static event Action onLoadingScreenShown;
	public static event Action onLoadingScreenHidden;
	private AudioListener m_AudioListener;
	private Analytics m_Analytics;
	private TextFiles m_TextFiles;
	private GameState m_GameState;
	protected SceneLoader m_SceneLoader;
	protected Downloader m_Downloader;
	protected DownloadManager m_DownloadManager;
	protected PermitTimer m_PermitTimer;
	protected ScreenOverlay m_ScreenOverlay;

	/// <summary>
	/// These selection properties are write-only: outside code sets the choices, but only this
	/// class can read them.
	/// </summary>
	public uint selectedGroup { set { m_Group = value; } }
	public uint selectedStunt { set { m_Stunt = value; } }
	public uint selectedChallenge { set { m_Challenge = value; } }
	public uint selectedCar { set { m_Car = value; } }
	public int selectedGoal { set { m_Goal = value; } }

	// Events
	///////////////////////////////////////////////////////////////////////////////////
	protected override void Start()
	{
		// GetComponent returns null when no TextFiles sits on the same GameObject, and ParseAll
		// would then throw.
		m_TextFiles = GetComponent<TextFiles>();
		m_TextFiles.ParseAll();
	}

	protected virtual void Update() {}

	protected virtual void OnDestroy() {}

	// Load and destroy
	///////////////////////////////////////////////////////////////////////////////////
	private void ForceMainMenuFinalPageAfterLoad()
	{
		StartCoroutine(ForceMainMenuFinalPageAfterLoadAsync());
	}

	private IEnumerator ForceMainMenuFinalPageAfterLoadAsync()
	{
		// The menu instance is captured before the yield, so the page is shown on the menu that
		// existed when the coroutine began.
		var mainMenu = MainMenu.instance;
		yield return null;
		mainMenu.FindPageAndShow(typeof(MainMenuWorldOfStuntsPage));
	}

	private void DoCarDestroys() {}

	private void DoStuntDestroys() {}

	// Helpers
	///////////////////////////////////////////////////////////////////////////////////
	private void LoadScene(string scene) {}

	// Screens
	///////////////////////////////////////////////////////////////////////////////////

	private void ShowLoadingScreen() {}

	private void HideLoadingScreen() {}

	// Music
	///////////////////////////////////////////////////////////////////////////////////

	private void PlayRandomMusic(MusicPlayer.Track[] tracks) {}
}
