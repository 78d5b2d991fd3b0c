/*
 * Checks the screen scripts (HUD, scoreboard, stunt UI, lessons, loading screen and Global)
 * against scenes made of the controls each one looks up by name. Most tests build the scene first,
 * then add the screen component and run at least one frame before pressing anything or reading
 * results. Results are read from private fields such as m_Hidden, m_Text and m_Position. Static
 * state that a test changes, such as the properties data or the aprilFools flag, is restored in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dravevia;
using UnityEngine;
using Xunit;

public class ScreenTests : World
{
	// Stands in for a screen's scene: a "Root" with the named controls the screen looks up
	private static NuiRoot Scene(Type type, params string[] names)
	{
		return Build<NuiRoot>("Root", names.Select(n => (n, type)).ToArray());
	}

	/// <summary>
	/// Groups let one scene mix control types; each name takes the type of its group.
	/// </summary>
	private static NuiRoot Scene(params (Type type, string[] names)[] groups)
	{
		return Build<NuiRoot>("Root", groups.SelectMany(g => g.names.Select(n => (n, g.type))).ToArray());
	}

	/// <summary>
	/// Places the control at 500,500 with a size of 10, so the touch at 505,505 lands on it, then
	/// moves it to -500,-500 so that a later Press at the same point reaches only its own control;
	/// phase lets a test end the touch some way other than Ended.
	/// </summary>
	private static void Press(NuiBaseControl control, TouchPhase phase = TouchPhase.Ended)
	{
		control.size = new Vector2(10, 10);
		control.localPosition = new Vector2(500, 500);
		Touch(TouchPhase.Began, 505, 505);
		Touch(phase, 505, 505);
		control.localPosition = new Vector2(-500, -500);
	}

	[Fact]
	public void HudButtonsRaiseTheirEventsAndAFailShowsFailAndTheCross()
	{
		// Loads one translation so that the FAIL result has a known text to show.
		TextHandler.Parse(new TextAsset("FAIL\tYou failed"));
		NuiRoot root = Scene(
			(typeof(NuiContainer), new[] { "Container", "DigitalButtonContainer" }),
			(typeof(NuiButton), new[] { "AcceleratorButton", "BrakeButton", "SpecialButton", "PauseButton", "LeftButton", "RightButton", "UpButton", "DownButton" }),
			(typeof(NuiPicture), new[] { "HudTitleBar", "HudScoreBar1", "HudScoreBar2", "ScoreSep1", "ScoreSep2", "FailX", "Speedo", "Needle", "NeedleCover", "HudPermit", "PermitCountBack", "HudDamageCar", "HudDamageRing", "ResultBack", "TouchCircle" }),
			(typeof(NuiText), new[] { "HudTitleText", "BestLabelText", "BestText", "HudScoreText", "HudExtraText1", "HudExtraText2", "HudExtraText3", "HudExtraText4", "HudPermitsText", "HudDamageText", "ResultText0", "ResultText1" }));
		InStuntHud hud = new GameObject("Hud").AddComponent<InStuntHud>();
		string raised = "";
		hud.onAcceleratorButtonDown += delegate { raised += "accelerate "; };
		hud.onAcceleratorButtonReleased += delegate { raised += "released "; };
		hud.onLeftButtonDown += delegate { raised += "left "; };
		// Runs the HUD's first frame before any press.
		Frames();

		Press(root.FindElement("AcceleratorButton"));
		Press(root.FindElement("LeftButton"));
		// Releasing the accelerator raises its own event, so one press gives two entries.
		Assert.Equal("accelerate released left ", raised);

		hud.result = InStuntHud.Result.Fail;
		Frames();
		Assert.Equal("You failed", Field<string>(root.FindElement("ResultText0"), "m_Text"));
		Assert.False(Hidden(root.FindElement("FailX")));
		Assert.False(Hidden(root.FindElement("ResultBack")));
		Assert.True(Hidden(root.FindElement("DigitalButtonContainer")));

		// Hiding the HUD reaches its top container after a frame.
		hud.hidden = true;
		Frames();
		Assert.True(Hidden(root.FindElement("Container")));
	}

	[Fact]
	public void TheScoreboardShowsTheBarsItIsToldToAndHidesAll()
	{
		NuiRoot root = Scene(
			(typeof(NuiContainer), new[] { "MainContainer", "TrophyContainer", "RewardsContainer" }),
			(typeof(NuiPicture), new[] { "ScoreTitleBar", "ScoreBestBar", "ScoreScoreBar", "ScoreExtraBar1", "ScoreExtraBar2", "ScoreBigBox", "BronzeTrophy", "SilverTrophy", "GoldTrophy" }),
			(typeof(NuiMultiPicture), new[] { "BronzeTrophyBox", "SilverTrophyBox", "GoldTrophyBox" }),
			(typeof(NuiFlowingText), new[] { "BronzeTrophyText", "SilverTrophyText", "GoldTrophyText" }),
			(typeof(NuiText), new[] { "LocationText", "StuntText", "ScoreTitleText", "ScoreBestLabel", "ScoreBestText", "ScoreScoreLabel", "ScoreScoreText", "ScoreExtraText1L", "ScoreExtraText1R", "ScoreExtraText2L", "ScoreExtraText2R", "ScoreBigBoxText" }));
		InStuntScoreboard scoreboard = new GameObject("Scoreboard").AddComponent<InStuntScoreboard>();
		Frames();

		// Only the bars switched on are expected to show; the best bar stays hidden, and the
		// trophy container stays hidden even with gold set, while the gold box flashes.
		scoreboard.scoreBar = true;
		scoreboard.extraBar1 = true;
		scoreboard.gold = true;
		scoreboard.scoreText = "120 m";
		Frames();
		Assert.False(Hidden(root.FindElement("ScoreScoreBar")));
		Assert.False(Hidden(root.FindElement("ScoreExtraText1R")));
		Assert.True(Hidden(root.FindElement("ScoreBestBar")));
		Assert.True(Hidden(root.FindElement("TrophyContainer")));
		Assert.True(Field<bool>(root.FindElement("GoldTrophyBox"), "m_Flashing"));
		Assert.Equal("120 m", Field<string>(root.FindElement("ScoreScoreText"), "m_Text"));

		scoreboard.hidden = true;
		Frames();
		Assert.True(Hidden(root.FindElement("MainContainer")));
		Assert.True(Hidden(root.FindElement("RewardsContainer")));
	}

	[Fact]
	public void TheStuntUiRaisesItsButtonsAndMovesTheSocialContainer()
	{
		NuiRoot root = Scene(
			(typeof(NuiContainer), new[] { "Container", "SocialContainer" }),
			(typeof(NuiButton), new[] { "PlayButton", "PlayAgainButton", "OptionsButton", "NextButton", "ChallengeButton", "FacebookButton", "TwitterButton" }));
		InStuntUI ui = new GameObject("UI").AddComponent<InStuntUI>();
		int next = 0;
		ui.onNext += delegate { next++; };
		Frames();

		Press(root.FindElement("NextButton"));
		Assert.Equal(1, next);

		// With every button hidden, the social container sits at position 0; showing the Next
		// button alone moves it to -0.8.
		ui.AllButtonsHidden();
		Frames();
		Assert.Equal(0.0f, Field<float>(root.FindElement("SocialContainer"), "m_Position"));
		Assert.True(Hidden(root.FindElement("TwitterButton")));

		ui.nextButtonHidden = false;
		Frames();
		Assert.Equal(-0.8f, Field<float>(root.FindElement("SocialContainer"), "m_Position"));
		Assert.False(Hidden(root.FindElement("NextButton")));
	}

	[Fact]
	public void LessonsShowTheFirstPictureAndTheNextButtonFlipsToTheSecond()
	{
		NuiRoot root = Scene(
			(typeof(NuiContainer), new[] { "PictureContainer", "ButtonsContainer" }),
			(typeof(NuiButton), new[] { "PreviousButton", "NextButton", "PlayButton" }),
			(typeof(NuiPicture), new[] { "LessonBackground", "LessonPicture0", "LessonPicture1" }),
			(typeof(NuiText), new[] { "LessonTitle" }),
			(typeof(NuiFlowingText), new[] { "LessonText0", "LessonText1" }));
		Lessons lessons = new GameObject("Lessons").AddComponent<Lessons>();
		int play = 0;
		lessons.onPlayButtonPressed += delegate { play++; };
		Frames();

		// The test sets none of these strings; they come through Lessons itself.
		Assert.Equal("LessonPicture0", Field<string>(root.FindElement("LessonPicture0"), "m_TextureName"));
		Assert.Equal("Steer for the ramp", Field<string>(root.FindElement("LessonText1"), "m_Text"));
		Assert.Equal("Next", Field<string>(root.FindElement("NextButton"), "m_Text"));
		Assert.False(Hidden(root.FindElement("LessonPicture0")));
		Assert.True(Hidden(root.FindElement("LessonPicture1")));

		// Next hides the first picture and shows the second, and Previous turns back.
		Press(root.FindElement("NextButton"));
		Assert.True(Hidden(root.FindElement("LessonPicture0")));
		Assert.False(Hidden(root.FindElement("LessonPicture1")));

		Press(root.FindElement("PreviousButton"));
		Assert.False(Hidden(root.FindElement("LessonPicture0")));
		Press(root.FindElement("PlayButton"));
		Assert.Equal(1, play);

		// With an IntroApp present, destroying the Lessons object is expected to destroy the scene
		// root as well.
		new GameObject("Intro").AddComponent<IntroApp>();
		UnityEngine.Object.Destroy(lessons.gameObject);
		Assert.True(root.destroyed);
	}

	[Theory]
	[InlineData(2)]
	[InlineData(4)]
	public void AMetreLessonWithMorePicturesKeepsTheDistanceTextWhereTheHeadsUpSetHasNone(int texts)
	{
		// Reading one value first fills the private m_Values dictionary, which the test then edits
		// in place to describe six lessons, the given number of text slots and a text for lesson
		// 5.
		Properties.StringValue("lesson-stuntdata", "number");
		FieldInfo values = typeof(Properties).GetField("m_Values", BindingFlags.Static | BindingFlags.NonPublic);
		Dictionary<string, string> data = (Dictionary<string, string>)values.GetValue(null);
		data["lesson-stuntdata/number"] = "6";
		// Run with 2 and with 4 LessonText slots, lesson 5's text is expected in LessonText1 both
		// times.
		data["lesson-stuntdata/texts"] = texts.ToString();
		data["lesson-stuntdata/lesson-5"] = "Brake!";
		try
		{
			NuiRoot root = Scene(
				(typeof(NuiContainer), new[] { "PictureContainer", "ButtonsContainer" }),
				(typeof(NuiButton), new[] { "PreviousButton", "NextButton", "PlayButton" }),
				(typeof(NuiPicture), new[] { "LessonBackground", "LessonPicture0", "LessonPicture1", "LessonPicture2", "LessonPicture3", "LessonPicture4", "LessonPicture5" }),
				(typeof(NuiText), new[] { "LessonTitle" }),
				(typeof(NuiFlowingText), Enumerable.Range(0, texts).Select(i => "LessonText" + i).ToArray()));
			new GameObject("Lessons").AddComponent<Lessons>();
			Frames();

			Assert.Equal("Hold the accelerator to build up speed", Field<string>(root.FindElement("LessonText0"), "m_Text"));
			Assert.Equal("Brake!", Field<string>(root.FindElement("LessonText1"), "m_Text"));
			Assert.Equal("Next", Field<string>(root.FindElement("NextButton"), "m_Text"));
		}
		finally
		{
			// Clearing m_Values keeps these edits from reaching later tests.
			values.SetValue(null, null);
		}
	}

	[Fact]
	public void TheLoadingScreenSpinsItsObjectOnlyOnAprilFools()
	{
		NuiRoot root = Scene(typeof(NuiText), "LoadingText");
		LoadingScreen loading = new GameObject("Loading").AddComponent<LoadingScreen>();
		loading.m_SpinningObject = new GameObject("Spinner");
		loading.m_SpinSpeed = 10;
		// Three frames with aprilFools off leave the spinner unturned.
		Frames(3);
		Assert.Equal(Quaternion.identity, loading.m_SpinningObject.transform.rotation);

		SmartCamEditor.aprilFools = true;
		try
		{
			// Two frames must give two different rotations, neither of them identity, which shows
			// the object keeps turning from frame to frame.
			Frames();
			Quaternion turned = loading.m_SpinningObject.transform.rotation;
			Frames();
			Assert.NotEqual(turned, loading.m_SpinningObject.transform.rotation);
			Assert.NotEqual(Quaternion.identity, turned);
		}
		finally
		{
			// aprilFools is static, so it is reset even when an assertion fails.
			SmartCamEditor.aprilFools = false;
		}

		// Setting visible to false hides the whole root at once, without a frame.
		loading.visible = false;
		Assert.True(Hidden(root));
	}

	[Fact]
	public void GlobalShowsTheFrameRate()
	{
		Global global = new GameObject("Global").AddComponent<Global>();
		// After three frames, the FPS text must parse as a whole number above zero.
		Frames(3);
		NuiText fps = Field<NuiText>(global, "m_FPS");
		Assert.True(int.Parse(Field<string>(fps, "m_Text")) > 0);
	}
}
