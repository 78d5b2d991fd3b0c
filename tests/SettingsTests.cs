/*
 * Checks that SpecialPermitSettings and ControlSettings write their values with SaveToStorage and
 * that a new instance reads them back, and how an empty store and Str's number parsing behave.
 */
using System.Collections.Generic;
using Xunit;

public class SettingsTests : World
{
	// The engine's player prefs keep their file under persistentDataPath: a new instance reads what the file holds
	[Fact]
	public void SpecialPermitSettingsAreReadBackAfterARestart()
	{
		SpecialPermitSettings saved = new SpecialPermitSettings();
		saved.names = new List<string> { "Desert run", "Harbour", "Quarry" };
		saved.markerCount = 3;
		saved.selectedMarker = 2;
		saved.specialPermitName = "Harbour";
		saved.SaveToStorage();

		// A new instance is expected to load in its constructor, with no other call needed.
		SpecialPermitSettings read = new SpecialPermitSettings();
		Assert.Equal(saved.names, read.names);
		Assert.Equal(3, read.markerCount);
		Assert.Equal(2, read.selectedMarker);
		Assert.Equal("Harbour", read.specialPermitName);
	}

	[Fact]
	public void ControlSettingsAreReadBackAfterARestart()
	{
		ControlSettings saved = new ControlSettings();
		saved.gain_accel = 1.5f;
		saved.gain_steer = 0.25f;
		saved.transform_steer = 2;
		saved.deadzone0_steer = 0.1f;
		saved.deadzone1_brake = 0.9f;
		saved.restpoint_brake = 0.5f;
		saved.SaveToStorage();

		ControlSettings read = new ControlSettings();
		Assert.Equal(new[] { 1.5f, 0.25f, 0.1f, 0.9f, 0.5f }, new[] { read.gain_accel, read.gain_steer, read.deadzone0_steer, read.deadzone1_brake, read.restpoint_brake });
		Assert.Equal(2, read.transform_steer);
	}

	[Fact]
	public void AnEmptyStoreGivesNoNamesAndZeroCountsAndStrReadsNoNumberAsZero()
	{
		// World gives each test its own persistentDataPath, so the store starts empty here.
		SpecialPermitSettings read = new SpecialPermitSettings();
		Assert.Null(read.names);
		Assert.Equal(0, read.markerCount);
		Assert.Equal("", read.specialPermitName);

		// Str.ToInt and Str.ToFloat give 0 for empty or non-numeric text rather than throwing, and
		// still parse a negative number.
		Assert.Equal(0, Str.ToInt(""));
		Assert.Equal(0, Str.ToInt("abc"));
		Assert.Equal(0.0f, Str.ToFloat("abc"));
		Assert.Equal(-7, Str.ToInt((-7).ToString()));
	}
}
