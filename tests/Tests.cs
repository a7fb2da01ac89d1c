/*
 * Each test builds its own screen through Example.Start, feeds it lines through Frame, and checks
 * object state or the lines written to a console captured per test. Application and Input stay
 * static across tests; Start resets the level name and quit flag, and each Frame sets the key.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// In stepping order; bullHorn is the only one Horns leaves shown, so it is index 0.
	/// </summary>
	static readonly string[] horns = { "bullHorn", "commonHorn", "emergencyHorn", "quickHorn", "loudHorn", "urbanHorn" };

	readonly StringWriter output = new StringWriter();

	public Tests()
	{
		Console.SetOut(output);
	}

	/// <summary>
	/// Single throws unless exactly one horn is active, so this also checks that the others are
	/// hidden.
	/// </summary>
	static string ActiveHorn(Example screen) => horns.Single(horn => screen.objects[horn].active);

	[Fact]
	public void SplashLoadsTheHornsScreen()
	{
		Example screen = Example.Start();
		Assert.Equal("horns", Application.loadedLevelName);
		Assert.True(screen.objects.ContainsKey("bullHornRightArrow"));
	}

	[Fact]
	public void RightArrowStepsThroughTheSixHorns()
	{
		Example screen = Example.Start();
		GameObject right = screen.objects["bullHornRightArrow"], left = screen.objects["bullHornLeftArrow"];
		for (int i = 1; i < 6; i++)
		{
			screen.Frame("bullHornRightArrow");
			Assert.Equal(horns[i], ActiveHorn(screen));
			Assert.True(left.renderer.enabled);
			// Trace: at i = 5 urbanHorn is shown and the right arrow hidden, while its tag stops
			// at rightHorn5.
			Assert.Equal(i < 5, right.renderer.enabled);
			Assert.Equal("rightHorn" + Math.Min(i + 1, 5), right.tag);
			Assert.Equal("leftHorn" + (i > 1 ? i : ""), left.tag);
		}
		// Splitting yields one piece more than the phrase occurs: five clicks, five sounds.
		Assert.Equal(5, output.ToString().Split("click sound played").Length - 1);
	}

	[Fact]
	public void LeftArrowStepsBack()
	{
		Example screen = Example.Start();
		GameObject right = screen.objects["bullHornRightArrow"], left = screen.objects["bullHornLeftArrow"];
		for (int i = 0; i < 5; i++)
		{
			screen.Frame("bullHornRightArrow");
		}
		// Five right clicks reach urbanHorn; stepping back to i = 0 restores bullHorn, hides the
		// left arrow and leaves both tags without a number.
		for (int i = 4; i >= 0; i--)
		{
			screen.Frame("bullHornLeftArrow");
			Assert.Equal(horns[i], ActiveHorn(screen));
			Assert.True(right.renderer.enabled);
			Assert.Equal(i > 0, left.renderer.enabled);
			Assert.Equal("rightHorn" + (i > 0 ? i + 1 : ""), right.tag);
			Assert.Equal("leftHorn" + (i > 1 ? i : ""), left.tag);
		}
	}

	[Fact]
	public void ReverbArrowSwitchesReverbOffOnlyWhileTaggedNoReverb()
	{
		Example screen = Example.Start();
		GameObject arrow = screen.objects["reverbLeftArrow"];
		arrow.tag = "reverb";
		screen.Frame("reverbLeftArrow");
		Assert.False(screen.objects["z"].active);
		arrow.tag = "noReverb";
		screen.Frame("reverbLeftArrow");
		Assert.True(screen.objects["z"].active);
		// Reverb and reverbRightArrow exist only because script fields name them; the indexer
		// throws otherwise.
		Assert.False(screen.objects["Reverb"].active);
		Assert.False(arrow.renderer.enabled);
		Assert.True(screen.objects["reverbRightArrow"].renderer.enabled);
	}

	[Fact]
	public void ThemeButtonSwitchesRedThenBlue()
	{
		Example screen = Example.Start();
		themeClick theme = screen.scripts.OfType<themeClick>().Single();
		screen.Frame("theme");
		Assert.Equal("Theme2", screen.objects["theme"].tag);
		// Material names are the field names Add gave them, so redMaterial means the field
		// redMaterial was assigned.
		Assert.Equal("redMaterial", screen.objects["quitButton"].renderer.material.name);
		Assert.Equal("redbeepMaterial", screen.objects["beepButton"].renderer.material.name);
		Assert.Equal("blueMaterial", screen.objects["bullHornLeftArrow"].renderer.material.name);
		Assert.Equal(theme.blueColor, theme.creditsText.color);
		Assert.Contains("analytics Red Theme", output.ToString());
		screen.Frame("theme");
		Assert.Equal("Theme", screen.objects["theme"].tag);
		Assert.Equal("blueMaterial", screen.objects["quitButton"].renderer.material.name);
		Assert.Equal("bluebeepMaterial", screen.objects["beepButton"].renderer.material.name);
		Assert.Equal("redMaterial", screen.objects["bullHornLeftArrow"].renderer.material.name);
		Assert.Equal(theme.redColor, theme.creditsText.color);
		Assert.Contains("analytics Blue Theme", output.ToString());
	}

	[Fact]
	public void QuitButtonQuitsOnlyWhileTaggedQuit()
	{
		Example screen = Example.Start();
		screen.objects["quitButton"].tag = "Quit2";
		screen.Frame("quitButton");
		Assert.False(Application.quitting);
		Console.SetIn(new StringReader("quitButton\nbullHornRightArrow\n"));
		// Main builds a new screen whose quit button is tagged Quit again, so the first line quits
		// and the loop stops before the arrow line.
		Example.Main();
		Assert.True(Application.quitting);
		Assert.DoesNotContain("commonHorn active True", output.ToString());
	}

	[Fact]
	public void QuitLoopPlaysOnExtrasEachFrame()
	{
		Example screen = Example.Start();
		screen.Frame("");
		screen.Frame("");
		// Exactly two shows Start itself plays no quitLoop and each frame's Update plays it once.
		Assert.Equal(2, output.ToString().Split("extras animation quitLoop").Length - 1);
	}

	[Fact]
	public void MenuKeyPlaysTheCredits()
	{
		Example screen = Example.Start();
		screen.Frame("");
		Assert.DoesNotContain("text animation credits", output.ToString());
		// An empty line leaves no key down; only the Menu frame plays the credits.
		screen.Frame("Menu");
		Assert.Contains("text animation credits", output.ToString());
	}

	[Fact]
	public void CreditsStartHidden()
	{
		Example screen = Example.Start();
		// Horns does not hide credits itself, so this checks what Awake, Start and Main leave.
		Assert.False(screen.objects["credits"].active);
	}

	[Fact]
	public void DelayedObjectShowsAfterItsWait()
	{
		Example screen = Example.Start();
		// Horns hides gameO before Begin, so this passes only once Begin has run the delayed
		// coroutine, wait included, to its end.
		Assert.True(screen.objects["gameO"].active);
	}
}
