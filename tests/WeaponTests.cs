using UnityEngine;
using Xunit;

public class WeaponTests : Scene
{
	private readonly ReyGun _gun;
	private readonly Enemy _enemy;

	public WeaponTests()
	{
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
}
