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
}
