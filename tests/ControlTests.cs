using UnityEngine;
using Xunit;

public class ControlTests : Scene
{
	[Fact]
	public void TheScopeShowsWhileItsStickIsHeld()
	{
		Stick("ScopeCamer", 0);
		ScopeCamer scope = Add<ScopeCamer>("Player2");
		scope.cameraScope = Make("CameraScope");
		Run(0.1f);
		Assert.False(scope.cameraScope.activeSelf);
		Touch(0, 50, 50, TouchPhase.Began);
		Run(0.1f);
		Assert.True(scope.cameraScope.activeSelf);
		Touch(0, 50, 50, TouchPhase.Ended);
		Run(0.1f);
		Assert.False(scope.cameraScope.activeSelf);
	}

	[Fact]
	public void AStickFollowsTheFingerThatLandsOnItUntilItLifts()
	{
		Joystick1 stick = Stick("LeftJoy", 100);
		Touch(0, 50, 50, TouchPhase.Began);
		Run(1 / 60f);
		Assert.False(stick.IsFingerDown());
		Touch(1, 175, 25, TouchPhase.Began);
		Run(1 / 60f);
		Assert.True(stick.IsFingerDown());
		Assert.Equal(0.5f, stick.position.x);
		Assert.Equal(-0.5f, stick.position.y);
		Touch(1, 400, 50, TouchPhase.Moved);
		Run(1 / 60f);
		Assert.Equal(1f, stick.position.x);
		Touch(1, 400, 50, TouchPhase.Ended);
		Run(1 / 60f);
		Assert.False(stick.IsFingerDown());
		Assert.Equal(0f, stick.position.x);
	}

	[Fact]
	public void TheJumpButtonPushesUpOnlyFromTheGround()
	{
		GameObject button = Make("JumpButton");
		Jump jump = Add<Jump>("Player2");
		jump.jump = button.AddComponent<GUITexture>();
		jump.jump.pixelInset = new Rect(700, 0, 100, 100);
		Rigidbody body = jump.gameObject.AddComponent<Rigidbody>();
		GameObject ground = Make("Floor");
		jump.gameObject.SendMessage("OnTriggerEnter", ground.AddComponent<Collider>());
		Touch(0, 750, 50, TouchPhase.Began);
		Run(1 / 60f);
		Assert.True(body.velocity.y > 0);
		jump.gameObject.SendMessage("OnTriggerExit", ground.GetComponent<Collider>());
		body.velocity = Vector3.zero;
		Run(1 / 60f);
		Assert.Equal(0f, body.velocity.y);
	}

	[Fact]
	public void TheLeftStickWalksTheLegs()
	{
		Stick("LeftJoy", 0);
		Animation legs = Make("Legs", "Legs").AddComponent<Animation>();
		Add<PlayerAnimations1>("Player2");
		Touch(0, 50, 75, TouchPhase.Began);
		Run(1 / 30f);
		Assert.True(legs.IsPlaying("WalkForward"));
		Assert.Equal(0.5f, legs["WalkForward"].speed);
		Touch(0, 50, 25, TouchPhase.Moved);
		Run(1 / 60f);
		Assert.True(legs.IsPlaying("WalkBack"));
		Assert.Equal(0.5f, legs["WalkBack"].speed);
		Touch(0, 50, 25, TouchPhase.Ended);
		Run(1 / 60f);
		Assert.True(legs.IsPlaying("StandIdle1"));
	}

	[Fact]
	public void TheRightStickSwaysTheWeaponAndItEasesBack()
	{
		Stick("RightJoy", 0);
		WeaponSway1 sway = Add<WeaponSway1>("Weapon");
		Touch(0, 99, 50, TouchPhase.Began);
		Run(1f);
		float moved = sway.transform.localPosition.x;
		Assert.True(moved > 0);
		Touch(0, 99, 50, TouchPhase.Ended);
		Run(1f);
		Assert.True(sway.transform.localPosition.x < moved / 2);
	}

	[Fact]
	public void TheCameraFollowsInXAndYAndKeepsItsDepth()
	{
		Transform target = Make("Player2").transform;
		target.position = new Vector3(10, 5, 0);
		SmoothFollow2D follow = Add<SmoothFollow2D>("Camera");
		follow.transform.position = new Vector3(0, 0, -10);
		follow.target = target;
		Run(3f);
		Assert.Equal(10, follow.transform.position.x, 1);
		Assert.Equal(5, follow.transform.position.y, 1);
		Assert.Equal(-10, follow.transform.position.z);
	}
}
