/*
 * Tests the menu, level-map, loading and video scripts. Each test builds one script on a bare
 * object in an empty scene, then drives it with a simulated click or with elapsed frames. It then
 * reads back what the static Host recorded. Button wires the shared click clip into the script's
 * EnemeAudio field and lets one frame pass before the test acts. Run advances time only in whole
 * 1/60 s frames, so each timed assertion checks once just before a deadline and once just after
 * it.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Played matches the pair of source and clip, so an assertion fails if a script plays any clip
	/// other than this one.
	/// </summary>
	private readonly AudioClip _click = new AudioClip();

	// A button of the menu screens and level map with its click sound.
	private dynamic Button(Type script)
	{
		dynamic button = Add(script, "Button");
		button.gameObject.AddComponent<AudioSource>();
		button.EnemeAudio = _click;
		// One frame passes before the caller clicks, so the script's per-frame code has already
		// run once.
		Run(1 / 60f);
		return button;
	}

	[Fact]
	public void TheMenuButtonPlaysTheClickAndLoadsSceneOne()
	{
		menu menu = Button(typeof(menu));
		// This script is clicked through a screen position in Host.click, not through OnMouseDown,
		// so a frame must run before the effects can be checked.
		Host.click = new Vector2(400, 240);
		Run(1 / 60f);
		Assert.True(Played(menu.GetComponent<AudioSource>(), _click));
		// loadedLevel is the index of the loaded level, not its name.
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(typeof(Back), "Min")]
	[InlineData(typeof(ZorarVideo), "Min")]
	[InlineData(typeof(Zorarz), "loading")]
	[InlineData(typeof(Zorarz1), "khareta")]
	[InlineData(typeof(Zorarzkok), "kharetaTow")]
	public void AClickPlaysAndLoadsTheScene(Type script, string level)
	{
		dynamic button = Button(script);
		// No frame runs after the message, so the sound and the load must happen inside the
		// handler itself.
		button.gameObject.SendMessage("OnMouseDown", null);
		Assert.True(Played(button.GetComponent<AudioSource>(), _click));
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Zorarz_2), "1Done", 1, "loading2")]
	[InlineData(typeof(Zorarz_3), "2Done", 2, "loading3")]
	[InlineData(typeof(Zorarz_4), "3Done", 3, "loading4")]
	public void ALevelOpensOnlyOnceThePreviousIsDone(Type script, string key, int done, string level)
	{
		dynamic button = Button(script);
		button.gameObject.SendMessage("OnMouseDown", null);
		// If the key is unset, the click does nothing: no sound plays and no level loads.
		Assert.Empty(Host.played);
		Assert.Null(Application.loadedLevelName);
		// Each button needs the previous level's key set to its number; for example, Zorarz_3
		// needs "2Done" set to 2.
		PlayerPrefs.SetInt(key, done);
		button.gameObject.SendMessage("OnMouseDown", null);
		Assert.True(Played(button.GetComponent<AudioSource>(), _click));
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void QuitPlaysAndAsksToQuit()
	{
		Quit quit = Button(typeof(Quit));
		quit.gameObject.SendMessage("OnMouseDown", null);
		Assert.True(Played(quit.GetComponent<AudioSource>(), _click));
		Assert.True(Host.quit);
	}

	[Fact]
	public void TheStoreButtonPlaysAndOpensTheStorePage()
	{
		googlePley store = Button(typeof(googlePley));
		store.gameObject.SendMessage("OnMouseDown", null);
		Assert.True(Played(store.GetComponent<AudioSource>(), _click));
		// Only the URL scheme is checked.
		Assert.StartsWith("https://", Host.openedURL);
	}

	[Theory]
	[InlineData(typeof(Loading), "Leve_1")]
	[InlineData(typeof(Loading2), "Leve_2")]
	[InlineData(typeof(Loading3), "Leve_3")]
	[InlineData(typeof(Loading4), "Leve_4")]
	public void ALoadingScreenPlaysOnceAndLoadsItsLevelAfterFiveSeconds(Type script, string level)
	{
		Button(script);
		// 4.9 s is 294 frames, and by then the screen has played exactly once without loading. 0.2
		// s more brings the total to 306 frames, which is 5.1 s, past the deadline.
		Run(4.9f);
		Assert.Single(Host.played);
		Assert.Null(Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Video_kok), 10, "Min2")]
	[InlineData(typeof(Video_kok2), 7, "Min")]
	public void AVideoLoadsTheMenuWhenItEnds(Type script, float seconds, string level)
	{
		Add(script, "Video");
		// For example, 10 s gives 594 frames with no load, then 606 frames with the menu level
		// loaded.
		Run(seconds - 0.1f);
		Assert.Null(Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal(level, Application.loadedLevelName);
	}
}
