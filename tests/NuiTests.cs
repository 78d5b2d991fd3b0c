/*
 * Drives NUI controls with simulated touches, one touch phase per frame, and checks which
 * callbacks fire. Each test builds a scene with World.Build, places controls by size and local
 * position, and records the callbacks in a string or counter, so that one assertion covers both
 * which handlers ran and in what order.
 */
using UnityEngine;
using Xunit;

public class NuiTests : World
{
	[Fact]
	public void ATouchBeganAndEndedOnAButtonPressesIt()
	{
		NuiRoot root = Build<NuiRoot>("Root", ("Button", typeof(NuiButton)), ("HiddenButton", typeof(NuiButton)));
		NuiButton button = (NuiButton)root.FindElement("Button");
		NuiButton hiddenButton = (NuiButton)root.FindElement("HiddenButton");
		button.size = new Vector2(100, 50);
		button.localPosition = new Vector2(0, 0);
		hiddenButton.size = new Vector2(100, 50);
		hiddenButton.localPosition = new Vector2(0, 0);
		// The hidden button sits on the same spot as the visible one, so any entry from it would
		// show a hidden control still taking touches.
		hiddenButton.hidden = true;
		string calls = "";
		button.onTouchDown = delegate { calls += "down "; };
		button.onTouchUp = delegate { calls += "up "; };
		button.onNuiButton = delegate { calls += "press "; };
		hiddenButton.onTouchDown = hiddenButton.onTouchUp = hiddenButton.onNuiButton = delegate { calls += "hidden "; };

		Touch(TouchPhase.Began, 10, 10);
		Assert.Equal("down ", calls);
		// The end point 20,20 is still inside the 100 by 50 button, so the release also counts as
		// a press, after up.
		Touch(TouchPhase.Ended, 20, 20);
		Assert.Equal("down up press ", calls);

		calls = "";
		// x = 150 lies past the button's width of 100, so neither button reacts.
		Touch(TouchPhase.Began, 150, 10);
		Touch(TouchPhase.Ended, 150, 10);
		Assert.Equal("", calls);
	}

	[Fact]
	public void ATouchThatEndsOffTheButtonOrOnADisabledOneIsNoPress()
	{
		NuiRoot root = Build<NuiRoot>("Root", ("Button", typeof(NuiButton)));
		NuiButton button = (NuiButton)root.FindElement("Button");
		button.size = new Vector2(100, 50);
		string calls = "";
		button.onTouchDown = delegate { calls += "down "; };
		button.onTouchUp = delegate { calls += "up "; };
		button.onNuiButton = delegate { calls += "press "; };

		Touch(TouchPhase.Began, 10, 10);
		// Ending at x = 300 leaves the button: up still fires, but press does not.
		Touch(TouchPhase.Ended, 300, 10);
		Assert.Equal("down up ", calls);

		calls = "";
		// A disabled button gets not even the touch down.
		button.disabled = true;
		Touch(TouchPhase.Began, 10, 10);
		Touch(TouchPhase.Ended, 10, 10);
		Assert.Equal("", calls);
	}

	[Fact]
	public void FindElementFindsDescendantsAndAHiddenContainerHidesItsChildren()
	{
		NuiRoot root = Build<NuiRoot>("Root", ("Container", typeof(NuiContainer)), ("Container/Inner", typeof(NuiButton)));
		NuiContainer container = (NuiContainer)root.FindElement("Container");
		// Inner is found by its own name although it sits under Container.
		NuiButton inner = (NuiButton)root.FindElement("Inner");
		Assert.NotNull(container);
		Assert.NotNull(inner);
		Assert.Null(root.FindElement("Missing"));

		container.localPosition = new Vector2(100, 100);
		// The touch at 105,105 falls inside the 10 by 10 button only because of the container's
		// offset of 100,100.
		inner.size = new Vector2(10, 10);
		int presses = 0;
		inner.onNuiButton = delegate { presses++; };
		string changes = "";
		container.onHiddenChanged += sender => changes += sender.name + " ";

		container.visible = false;
		// visible and hidden work on one state here: hidden = true after visible = false raises no
		// event, and visible = true alone shows the container again, so two change events are
		// expected in all.
		container.hidden = true;
		Assert.True(Hidden(container));
		Touch(TouchPhase.Began, 105, 105);
		Touch(TouchPhase.Ended, 105, 105);
		Assert.Equal(0, presses);

		container.visible = true;
		Assert.False(Hidden(container));
		Touch(TouchPhase.Began, 105, 105);
		Touch(TouchPhase.Ended, 105, 105);
		Assert.Equal(1, presses);
		Assert.Equal("Container Container ", changes);
	}

	[Fact]
	public void ATouchAreaCallsItsHandlerForATouchThatEndsInIt()
	{
		NuiRoot root = Build<NuiRoot>("Root", ("Area", typeof(NuiTouchArea)));
		NuiTouchArea area = (NuiTouchArea)root.FindElement("Area");
		area.size = new Vector2(50, 50);
		int handled = 0;
		area.onTouchEnded += delegate { handled++; };

		Touch(TouchPhase.Began, 10, 10);
		// This touch ends at x = 80, outside the 50-wide area, so only the second touch counts.
		Touch(TouchPhase.Ended, 80, 10);
		Touch(TouchPhase.Began, 10, 10);
		Touch(TouchPhase.Ended, 20, 20);
		Assert.Equal(1, handled);
	}

	[Fact]
	public void FlowingTextCountsTheLinesItsTextTakesInItsWidth()
	{
		NuiFlowingText text = new GameObject("Text").AddComponent<NuiFlowingText>();
		// A width of 7 is expected to hold "aaa bbb" but not all three words, giving two lines; a
		// newline forces a break; at half scale the same three words fit on one line.
		text.Size(new Vector2(7, 1));
		text.labelText = "aaa bbb ccc";
		Assert.Equal(2, text.lineCount);

		text.labelText = "aaa\nbb";
		Assert.Equal(2, text.lineCount);

		text.scale = new Vector2(0.5f, 0.5f);
		text.labelText = "aaa bbb ccc";
		Assert.Equal(1, text.lineCount);
	}
}
