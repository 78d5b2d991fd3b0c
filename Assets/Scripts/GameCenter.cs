/*
 * Defines a Unity component with a static instance slot and four static events that pass a string
 * when a score or achievement report succeeds or fails. It has public entry points for showing
 * achievements and leaderboards and for reporting scores and achievements. Private handlers are
 * grouped by outcome for authentication, player data, profile photos, leaderboards, scores and
 * achievements.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameCenter : MonoBehaviour
{
	private static GameCenter m_Instance = null;
	/// <summary>
	/// The events are static, so listeners subscribe without a reference to the component, and the
	/// event keeps each handler alive until it is removed.
	/// </summary>
	public static event Action<string> onReportScoreSucceeded;
	public static event Action<string> onReportScoreFailed;
	public static event Action<string> onReportAchievementSucceeded;
	public static event Action<string> onReportAchievementFailed;

	private void Awake() {}

	private void Start() {}

	private void OnDestroy() {}

	// Functions
	///////////////////////////////////////////////////////////////////////////////////
	public void ShowAchievements() {}

	public void ShowLeaderboards() {}

	public void ReportScore(string leaderboardId, int score) {}

	public void ReportAchievement(string achievementId, float percent) {}

	public void ResetAllAchievements(string achievementId, float percent) {}

	// Callbacks
	///////////////////////////////////////////////////////////////////////////////////
	private void playerAuthenticated() {}

	private void playerFailedToAuthenticate(string error) {}

	private void playerLoggedOut() {}

	private void playerDataLoaded(List<GameCenterPlayer> players) {}

	private void loadPlayerDataFailed(string error) {}

	private void profilePhotoLoaded(string path) {}

	private void profilePhotoFailed(string error) {}

	private void categoriesLoaded(List<GameCenterLeaderboard> leaderboards) {}

	private void loadCategoryTitlesFailed(string error) {}

	private void scoresLoaded(List<GameCenterScore> scores) {}

	private void retrieveScoresFailed(string error) {}

	private void retrieveScoresForPlayerIdFailed(string error) {}

	private void scoresForPlayerIdLoaded(List<GameCenterScore> scores) {}

	private void reportScoreFinished(string category) {}

	private void reportScoreFailed(string error) {}

	private void achievementMetadataLoaded(List<GameCenterAchievementMetadata> achievementMetadata) {}

	private void retrieveAchievementMetadataFailed(string error) {}

	private void resetAchievementsFinished() {}

	private void resetAchievementsFailed(string error) {}

	private void achievementsLoaded(List<GameCenterAchievement> achievements) {}

	private void loadAchievementsFailed(string error) {}

	private void reportAchievementFinished(string identifier) {}

	private void reportAchievementFailed(string error) {}
}
