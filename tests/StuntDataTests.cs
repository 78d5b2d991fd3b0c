/*
 * Checks StuntDataManager and TextHandler after a game start that loads the stunt table and
 * translations shipped beside the tests. Trophies and last choices are written straight to
 * PersistentStorage under keys of the form Trophies.Quick.stunt.stage,
 * Trophies.QuickNum.stunt.stage and Trophies.Challenge.stunt.stage. The quick-play pick and the
 * trophy checks read those keys back.
 */
using System;
using System.IO;
using System.Reflection;
using Dravevia;
using UnityEngine;
using Xunit;
using Trophy = StuntDataManager.Trophies.Trophy;

public class StuntDataTests : World
{
	// The game's own start: a Game with TextFiles and the data files the game ships
	public StuntDataTests()
	{
		TextFilesAsset files = ScriptableObject.CreateInstance<TextFilesAsset>();
		// The data files are read from a TextFiles folder next to the test binaries; if one isn't
		// there, File.ReadAllText throws before any test runs.
		files.stunts = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TextFiles", "stunts.txt")));
		files.translations = new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TextFiles", "translations.txt")));
		GameObject game = new GameObject("Game");
		game.AddComponent<Game>();
		game.AddComponent<TextFiles>().m_TextFilesAsset = files;
		// The frame lets both components start before any test reads the parsed data.
		Frames();
	}

	private static void Store(string key, object value)
	{
		// Writes the integer value of an int or a Trophy as text, so both kinds go through one
		// helper.
		PersistentStorage.Write(key, ((int)value).ToString());
	}

	private static (int, int) Pick()
	{
		int stunt, stage;
		StuntDataManager.GetBestQuickPlayStuntAndStage(out stunt, out stage);
		return (stunt, stage);
	}

	[Fact]
	public void TheGameStartParsesTheStuntTableAndTheTranslations()
	{
		StuntDataManager.pstuntdata jump = StuntDataManager.GetStuntData(0);
		StuntDataManager.pstuntdata haul = StuntDataManager.GetStuntData(3);
		Assert.Equal(("Ramp Jump", 1, Stunt.Measure.LongestJump, Stunt.StuntType.Jump), (jump.stuntname, jump.stuntgroup, jump.stuntmeasure, jump.stunttype));
		Assert.Equal((40, 60, 80, 110), (jump.Nbronze, jump.Nsilver, jump.Ngold, jump.Pgold));
		Assert.Equal(("Long Haul", 2, StuntDataManager.StuntCostType.Coins, 250, -1), (haul.stuntname, haul.stuntgroup, haul.costtype, haul.cost, haul.performanceLeaderboardID));
		Assert.Equal(0, StuntDataManager.GetStuntData(1).highisgood);
		Assert.Equal("Stunt completed", TextHandler.GetString("STUNTCOMPLETED"));
		// An unknown key comes back unchanged.
		Assert.Equal("NOT A KEY", TextHandler.GetString("NOT A KEY"));
	}

	private static string MetresUnit(SystemLanguage language)
	{
		// Sets the language only for the parse of a small table with a Language row and a Metres
		// row, then reads the private SDM_metresmess field that the parse fills in.
		Application.systemLanguage = language;
		try
		{
			StuntDataManager.PreParseTGStunts(new TextAsset("Stunts table\nLanguage\t\tEnglish; German\tMetres\tm\t\tMeter\t\n\n\n0\n\n\n\n"));
		}
		finally
		{
			Application.systemLanguage = SystemLanguage.English;
		}
		return (string)typeof(StuntDataManager).GetField("SDM_metresmess", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
	}

	[Fact]
	public void TranslationsFollowTheSystemLanguageAndFallBackToEnglish()
	{
		Application.systemLanguage = SystemLanguage.German;
		try
		{
			// FAIL has English, German and Italian texts while BEST has English only, so in German
			// BEST falls back to its English text.
			TextHandler.Parse(new TextAsset("FAIL\tFailed\tVersagt\tFallito\r\nBEST\tBest"));
		}
		finally
		{
			Application.systemLanguage = SystemLanguage.English;
		}
		Assert.Equal("Versagt", TextHandler.GetString("FAIL"));
		Assert.Equal("Best", TextHandler.GetString("BEST"));
		Assert.Equal("Meter", MetresUnit(SystemLanguage.German));
		// Italian has no column in the small table, so the English "m" is used.
		Assert.Equal("m", MetresUnit(SystemLanguage.Italian));
	}

	[Fact]
	public void ABetterTrophyAtAHigherStageWinsTheQuickPlayPick()
	{
		Store("Trophies.Quick.0.1", Trophy.Silver);
		Store("Trophies.QuickNum.0.1", 900);
		Store("Trophies.Quick.3.2", Trophy.Gold);
		Store("Trophies.QuickNum.3.2", 500);
		// Gold at 3.2 beats silver at 0.1 even with the lower QuickNum, 500 against 900; once 3.2
		// drops to silver, the pick goes back to 0.1.
		Assert.Equal((3, 2), Pick());

		Store("Trophies.Quick.3.2", Trophy.Silver);
		Assert.Equal((0, 1), Pick());
	}

	[Fact]
	public void EqualScoresGoToTheHigherGroupAndNothingWonFallsBackToTheLastChoice()
	{
		Store("Quickplay.LastSelectedStunt", 2);
		Store("Quickplay.LastSelectedStage", 1);
		// With no trophies, the pick falls back to the stored last stunt and stage, and a lone
		// bronze at 0.0 doesn't change that.
		Assert.Equal((2, 1), Pick());

		Store("Trophies.Quick.0.0", Trophy.Bronze);
		Store("Trophies.QuickNum.0.0", 100);
		Assert.Equal((2, 1), Pick());

		Store("Trophies.Quick.1.2", Trophy.Gold);
		Store("Trophies.QuickNum.1.2", 300);
		Store("Trophies.Quick.2.2", Trophy.Silver);
		Store("Trophies.QuickNum.2.2", 300);
		// With equal QuickNum values of 300, the pick is expected on stunt 2 stage 2, even though
		// stunt 1 holds gold there.
		Assert.Equal((2, 2), Pick());
	}

	[Fact]
	public void QuickCheckForTrophiesReportsTheQuickPlayStuntOrTheChallenge()
	{
		Store("Trophies.Quick.3.2", Trophy.Gold);
		Store("Trophies.QuickNum.3.2", 500);
		Store("Trophies.Challenge.1.1", Trophy.Bronze);
		bool bronze, silver, gold;

		StuntDataManager.QuickCheckForTrophies(3, 2, out bronze, out silver, out gold);
		Assert.Equal((false, false, true), (bronze, silver, gold));

		// Stunt 1 stage 1 has only a challenge trophy, which is still reported as bronze; 2.0 has
		// nothing stored.
		StuntDataManager.QuickCheckForTrophies(1, 1, out bronze, out silver, out gold);
		Assert.Equal((true, false, false), (bronze, silver, gold));

		StuntDataManager.QuickCheckForTrophies(2, 0, out bronze, out silver, out gold);
		Assert.Equal((false, false, false), (bronze, silver, gold));
	}
}
