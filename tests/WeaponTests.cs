/*
 * Tests the shooting, reload, pickup and enemy scripts against a rig built fresh for each test.
 * The rig has a fire stick over x 0–100, a reload stick over x 100–200, an "AK" object with an
 * Animation, and a "FierGun" holding ReyGun with two effect objects. It also has an Enemy with a
 * collider and rigidbody, placed 5 units along z. A touch inside a stick's 100-pixel square holds
 * that stick. Every delay is checked on both sides of its timer, measured in whole 1/60 s frames.
 */
using System;
using UnityEngine;
using Xunit;

public class WeaponTests : Scene
{
	private readonly ReyGun _gun;
	private readonly Enemy _enemy;

	public WeaponTests()
	{
		// A touch at x 50 lands on FireJoy and a touch at x 150 lands on ReloadJoy.
		Stick("FireJoy", 0);
		Stick("ReloadJoy", 100);
		Make("AK").AddComponent<Animation>();
		GameObject gun = Make("FierGun");
		gun.AddComponent<AudioSource>();
		_gun = gun.AddComponent<ReyGun>();
		_gun.effect = Make("Effect");
		_gun.effect2 = Make("Effect2");
		_enemy = Add<Enemy>("Enemy");
		_enemy.gameObject.AddComponent<Collider>();
		_enemy.gameObject.AddComponent<Rigidbody>();
		_enemy.transform.position = new Vector3(0, 0, 5);
	}

	[Fact]
	public void HoldingFireShootsTheEnemyEveryHalfSecond()
	{
		// 0.25 s (15 frames) of holding fire is enough for one shot: ammo goes from 30 to 29 and
		// the enemy's health from 100 to 75. At 0.45 s there is still no second shot. By 0.55 s
		// the second shot has happened, so shots come every half second.
		Touch(0, 50, 50, TouchPhase.Began);
		Run(0.25f);
		Assert.Equal(29, _gun.Ammo);
		Assert.Equal(75, _enemy.helth);
		Run(0.2f);
		Assert.Equal(29, _gun.Ammo);
		Run(0.1f);
		Assert.Equal(28, _gun.Ammo);
		Assert.Equal(50, _enemy.helth);
	}

	[Fact]
	public void TheReloadStickRefillsOnlyAnEmptyRifleAfterThreeSeconds()
	{
		// Reloading a full rifle plays no Reload animation and leaves the reserve at 5. Reloading
		// from empty completes between 2.9 and 3.1 s: it refills 30 rounds, takes one clip from
		// the reserve, and updates the GUI label.
		Run(1 / 60f);
		Touch(1, 150, 50, TouchPhase.Began);
		Run(1 / 60f);
		Touch(1, 150, 50, TouchPhase.Ended);
		Run(3.5f);
		Assert.False(GameObject.Find("AK").animation.IsPlaying("Reload"));
		Assert.Equal(5, _gun.AllAmmo);
		_gun.Ammo = 0;
		Touch(1, 150, 50, TouchPhase.Began);
		Run(1 / 60f);
		Touch(1, 150, 50, TouchPhase.Ended);
		Run(2.9f);
		Assert.Equal(0, _gun.Ammo);
		Run(0.2f);
		Assert.Equal(30, _gun.Ammo);
		Assert.Equal(4, _gun.AllAmmo);
		Assert.Contains(Host.drawn, d => d.text == "Ammo = 30 AllAmmo = 4");
	}

	[Fact]
	public void AHeldReloadStickSpendsOneClipAndAnEmptyReserveRefillsNothing()
	{
		_gun.ReloadAudio = new AudioClip();
		_gun.Ammo = 0;
		_gun.AllAmmo = 2;
		Touch(1, 150, 50, TouchPhase.Began);
		// Holding the reload stick for 30 frames still spends only one clip and plays the reload
		// sound once. With the reserve at 0, a reload leaves the rifle empty.
		Run(0.5f);
		Touch(1, 150, 50, TouchPhase.Ended);
		Run(3f);
		Assert.Equal(30, _gun.Ammo);
		Assert.Equal(1, _gun.AllAmmo);
		Assert.Single(Host.played, p => p.clip == _gun.ReloadAudio);
		_gun.Ammo = 0;
		_gun.AllAmmo = 0;
		Touch(1, 150, 50, TouchPhase.Began);
		Run(1 / 60f);
		Touch(1, 150, 50, TouchPhase.Ended);
		Run(3.5f);
		Assert.Equal(0, _gun.Ammo);
	}

	[Fact]
	public void AnAmmoPickupFillsTheRifleAndGoes()
	{
		Ammo pickup = Add<Ammo>("Ammo");
		pickup.audioAmmo = Sound("AmmoSound");
		// The player object is named Player2 and tagged Player. Entering the trigger raises the
		// rifle to 40 rounds and removes the pickup.
		GameObject player = Make("Player2", "Player");
		player.AddComponent<Collider>();
		Run(1 / 60f);
		Enter(pickup.gameObject, player);
		Run(1 / 60f);
		Assert.Equal(40, _gun.Ammo);
		Assert.Null(GameObject.Find("Ammo"));
		// DestroyEmptyAmmo removes its own object within one frame.
		Add<DestroyEmptyAmmo>("EmptyAmmo");
		Run(1 / 60f);
		Assert.Null(GameObject.Find("EmptyAmmo"));
	}

	[Theory]
	[InlineData(5, 25, 4)]
	[InlineData(0, 0, 0)]
	public void TheFireStickSpendsABulletEachShotAndReloadsAnEmptyClip(int clips, int bullets, int clipsLeft)
	{
		GameObject rifle = Make("Rifle");
		rifle.AddComponent<Animation>();
		WeaponFunctionality1 weapon = rifle.AddComponent<WeaponFunctionality1>();
		weapon.ShootPoint = Make("ShootPoint");
		weapon.CurrentClips = clips;
		Run(1 / 60f);
		Touch(0, 50, 50, TouchPhase.Began);
		Run(1 / 30f);
		// Starting from 25, the first shot lands within two frames. The next shot falls between
		// 0.15 and 0.27 s after the touch.
		Assert.Equal(24, weapon.CurrentBullets);
		Run(0.12f);
		Assert.Equal(24, weapon.CurrentBullets);
		Run(0.12f);
		Assert.Equal(23, weapon.CurrentBullets);
		// Once the clip runs dry and the stick is released, 0.3 s later the weapon has either
		// refilled 25 from a clip (5 clips become 4) or, with no clips, stays at 0.
		weapon.CurrentBullets = 1;
		while (weapon.CurrentBullets > 0) Run(1 / 60f);
		Touch(0, 50, 50, TouchPhase.Ended);
		Run(0.3f);
		Assert.Equal(bullets, weapon.CurrentBullets);
		Assert.Equal(clipsLeft, weapon.CurrentClips);
	}

	[Fact]
	public void TheReloadStickRefillsAPartlyEmptyClipWhileNotFiring()
	{
		GameObject rifle = Make("Rifle");
		rifle.AddComponent<Animation>();
		WeaponFunctionality1 weapon = rifle.AddComponent<WeaponFunctionality1>();
		weapon.ShootPoint = Make("ShootPoint");
		Run(1 / 60f);
		weapon.CurrentBullets = 10;
		Run(0.5f);
		Touch(1, 150, 50, TouchPhase.Began);
		Run(1 / 60f);
		// While not firing, one frame of the reload stick turns 10 rounds into a full 25 and
		// spends one of the 5 clips.
		Assert.Equal(25, weapon.CurrentBullets);
		Assert.Equal(4, weapon.CurrentClips);
	}

	[Theory]
	[InlineData(typeof(Enemy))]
	[InlineData(typeof(Enemy1))]
	public void DamageTruncatesAndNoHealthKills(Type script)
	{
		Make("Player2").AddComponent<PlayerGUI>();
		dynamic enemy = Add(script, "Soldier");
		enemy.transform.position = new Vector3(3, 0, 0);
		if (script == typeof(Enemy1)) enemy.ammo = Make("AmmoBox").AddComponent<Rigidbody>();
		Run(1 / 60f);
		// 12.7 damage takes 100 down to 87, with the fraction dropped. 87 more reaches 0, and the
		// soldier is gone after the next frame. Enemy1 also leaves a copy of its ammo box at its
		// own x of 3.
		enemy.gameObject.SendMessage("ApplayDameg", 12.7f);
		Assert.Equal(87, enemy.helth);
		enemy.gameObject.SendMessage("ApplayDameg", 87f);
		Run(1 / 60f);
		Assert.Null(GameObject.Find("Soldier"));
		if (script == typeof(Enemy1)) Assert.Equal(3, GameObject.Find("AmmoBox(Clone)").transform.position.x);
	}

	[Fact]
	public void ARosasaHitScoresAndBothGo()
	{
		PlayerGUI player = Make("Player2").AddComponent<PlayerGUI>();
		Enemy1 enemy = Add<Enemy1>("Soldier");
		GameObject rosasa = Make("Rosasa", "Rosasa");
		Run(1 / 60f);
		// A collision with a Rosasa-tagged object scores 5 and removes both objects.
		enemy.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = rosasa });
		Run(1 / 60f);
		Assert.Equal(5, player.Score);
		Assert.Null(GameObject.Find("Soldier"));
		Assert.Null(GameObject.Find("Rosasa"));
	}

	[Theory]
	[InlineData(1.5f, true, 75)]
	[InlineData(5f, true, 100)]
	[InlineData(20f, false, 100)]
	public void AnEnemyChasesNearbyAndBitesWithinTwoUnits(float distance, bool chases, int helth)
	{
		GameObject player = Make("Player2");
		PlayerGUI health = player.AddComponent<PlayerGUI>();
		player.transform.position = new Vector3(0, 0, distance);
		EnemyAtcck enemy = Add<EnemyAtcck>("Zombie");
		enemy.gameObject.AddComponent<NavMeshAgent>();
		enemy.gameObject.AddComponent<AudioSource>();
		enemy.Player = player.transform;
		// The first bite is due at 1 s. A player 1.5 units away loses 25 health and the bite plays
		// a sound with no clip. At 5 units the enemy only steers toward the player, and at 20
		// units it does neither.
		enemy.TimeAttck = 1;
		Run(0.9f);
		Assert.Equal(100, health.Helth);
		Run(0.2f);
		Assert.Equal(helth, health.Helth);
		Assert.Equal(helth < 100, Played(enemy.GetComponent<AudioSource>(), null));
		Assert.Equal(chases ? distance : 0, enemy.GetComponent<NavMeshAgent>().destination.z);
	}
}
