/*
 * Drives the Analytics component and checks the state, id and value of each record the
 * GameAnalytics stub keeps. The constructor loads two group names, runs frames and then clears the
 * records, so each test sees only the events its own calls send.
 */
using System.Linq;
using Dravevia;
using UnityEngine;
using Xunit;

public class AnalyticsTests : World
{
	private Analytics m_Analytics;

	public AnalyticsTests()
	{
		TextHandler.Parse(new TextAsset("GROUP1NAME\tJumps\nGROUP2NAME\tLandings"));
		m_Analytics = new GameObject("Game").AddComponent<Analytics>();
		Frames();
		GameAnalytics.events.Clear();
	}

	private static (string, string, int?)[] Sent()
	{
		return GameAnalytics.events.Select(e => (e.state, e.id, e.value)).ToArray();
	}

	[Fact]
	public void GameEventsReachTheServiceWithTheIdsTheComponentBuilds()
	{
		// Each success is followed by a separate XP record whose id pairs the item type with XP.
		m_Analytics.StuntSuccessGold(1, 0, 5, 2, 9, 40, 100);
		m_Analytics.GoalSuccess(2, 1, 1, 3, 20, 50);
		m_Analytics.AchievementUnlocked(7);
		m_Analytics.AccessGarage();

		Assert.Equal(new (string, string, int?)[]
		{
			("Completed", "Completed:Stunt:Jumps:1:Gold:5Nuts:2Dollars", 7),
			("Completed", "Stunt:XP", 40),
			("Completed", "Completed:Challenge:Landings:1:3Permits", 50),
			("Completed", "Challenge:XP", 20),
			("UnlockedAchievement", null, 7),
			("Access", "Garage", null),
		}, Sent());
	}

	[Fact]
	public void AFailureCarriesNoRankOrRewardsAndAGoalStartNeither()
	{
		m_Analytics.StuntFailure(1, 2);
		m_Analytics.GoalStart(2);

		Assert.Equal(new (string, string, int?)[]
		{
			("Failed", "Failed:Stunt:Jumps:3:", -1),
			("Started", "Started:Challenge:Landings:1", -1),
		}, Sent());
	}
}
