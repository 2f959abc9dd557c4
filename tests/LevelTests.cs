using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	private readonly GameObject _player;

	public LevelTests()
	{
		_player = Make("Player2", "Player");
		_player.AddComponent<Collider>();
	}

	[Theory]
	[InlineData(typeof(PointWin), new[] { typeof(Star), typeof(Star), typeof(Star), typeof(Star), typeof(Star) }, "1Done", 1, "kharetaTow")]
	[InlineData(typeof(PointWin2), new[] { typeof(Star_leve2), typeof(Star2_leve2), typeof(Star3_leve2), typeof(Star4_leve2), typeof(Star5_leve2) }, "2Done", 2, "khareta")]
	[InlineData(typeof(PointWin3), new[] { typeof(Star_leve3), typeof(Star2_leve3), typeof(Star3_leve3), typeof(Star4_leve3), typeof(Star5_leve3) }, "3Done", 3, "khareta")]
	[InlineData(typeof(PointWin4), new[] { typeof(Star_leve4), typeof(Star2_leve4), typeof(Star3_leve4), typeof(Star4_leve4), typeof(Star5_leve4) }, "4Done", 4, "khareta")]
	public void TheExitOpensOnceAllFiveStarsAreTaken(Type exitScript, Type[] starScripts, string key, int done, string level)
	{
		dynamic exit = Add(exitScript, "PointWin");
		dynamic[] stars = starScripts.Select((s, i) => Add(s, "Star" + i)).ToArray();
		foreach (dynamic star in stars) star.audioStar = Sound("StarSound");
		exit.Star = stars[0].gameObject; exit.Star2 = stars[1].gameObject; exit.Star3 = stars[2].gameObject;
		exit.Star4 = stars[3].gameObject; exit.Star5 = stars[4].gameObject;
		Run(1 / 60f);
		for (int i = 0; i < 4; i++) Enter(stars[i].gameObject, _player);
		Run(1 / 60f);
		Assert.Contains(Host.drawn, d => d.text == "  1");
		Assert.Null(GameObject.Find("Star0"));
		Assert.True(((AudioSource)stars[0].audioStar.GetComponent<AudioSource>()).isPlaying);
		Enter(exit.gameObject, _player);
		Assert.Null(Application.loadedLevelName);
		Enter(stars[4].gameObject, _player);
		Run(1 / 60f);
		Enter(exit.gameObject, _player);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(done, PlayerPrefs.GetInt(key));
	}

	[Theory]
	[InlineData(typeof(Deer), "doorOpen")]
	[InlineData(typeof(Deer1), "doorOpen3")]
	[InlineData(typeof(Deer2), "doorOpen1")]
	[InlineData(typeof(Deer3), "doorOpen2")]
	[InlineData(typeof(Deer4), "doorOpen4")]
	public void TheDoorOpensOnceTheKeyIsTaken(Type script, string clip)
	{
		Key key = Add<Key>("Key");
		key.audioKey = Sound("KeySound");
		dynamic door = Add(script, "Door");
		Animation animation = door.gameObject.AddComponent<Animation>();
		door.gameObject.AddComponent<AudioSource>();
		door.Key = key.gameObject;
		Enter(door.gameObject, _player);
		Run(0.1f);
		Assert.False(animation.IsPlaying(clip));
		Enter(key.gameObject, _player);
		Run(1 / 60f);
		Assert.Null(GameObject.Find("Key"));
		Assert.True(key.audioKey.GetComponent<AudioSource>().isPlaying);
		Run(0.5f);
		Assert.True(animation.IsPlaying(clip));
		Assert.Single(Host.played, p => p.source == door.GetComponent<AudioSource>());
		Assert.False(door.DoorOpen);
		Run(0.6f);
		Assert.True(door.DoorOpen);
	}

	[Theory]
	[InlineData(typeof(Asanser), "floor", "UPAsanser Animation")]
	[InlineData(typeof(Asanser1), "floor2", "UPAsanserAnimation2")]
	public void TheLiftRisesWithoutItsKey(Type script, string floor, string clip)
	{
		Animation animation = Make(floor).AddComponent<Animation>();
		dynamic lift = Add(script, "Lift");
		lift.gameObject.AddComponent<AudioSource>();
		Enter(lift.gameObject, _player);
		Run(0.1f);
		Assert.True(animation.IsPlaying(clip));
		Run(7.8f);
		Assert.Single(Host.played, p => p.source == lift.GetComponent<AudioSource>());
		Assert.False(lift.asnserUp);
		Run(0.2f);
		Assert.True(lift.asnserUp);
	}

	[Fact]
	public void TheHealthBarFollowsHealthAndNoHealthEndsTheLevel()
	{
		PlayerGUI health = _player.AddComponent<PlayerGUI>();
		Healthbar bar = _player.AddComponent<Healthbar>();
		bar.FireScript = health;
		bar.healthbar = new Texture2D();
		HelthPop pop = Add<HelthPop>("HelthPop");
		pop.audiomy = Sound("PopSound");
		Run(1 / 60f);
		Assert.Contains(Host.drawn, d => d.texture == bar.healthbar && d.rect.width == 250);
		Enter(pop.gameObject, _player);
		Run(1 / 60f);
		Assert.Equal(110, health.Helth);
		Assert.Null(GameObject.Find("HelthPop"));
		Assert.Contains(Host.drawn, d => d.texture == bar.healthbar && d.rect.width == 260);
		health.Helth = 0;
		Run(1 / 60f);
		Assert.Equal("khareta", Application.loadedLevelName);
	}

	[Fact]
	public void TheMonsterShowsWhenThePlayerEntersAndGoesAfterTwoSeconds()
	{
		Wa7sh trap = Add<Wa7sh>("Wa7sh");
		trap.monster = Make("Monster");
		Run(1 / 60f);
		Assert.False(trap.monster.activeSelf);
		Enter(trap.gameObject, _player);
		Assert.True(trap.monster.activeSelf);
		Run(1.9f);
		Assert.NotNull(GameObject.Find("Monster"));
		Run(0.2f);
		Assert.True(trap.monster == null);
		Assert.Null(GameObject.Find("Wa7sh"));
	}
}
