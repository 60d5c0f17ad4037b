/*
 * Checks that LateUpdate leaves rot at 0 without a target, and with one sets rot to 3 and moves
 * and turns the camera to fixed values.
 */
using UnityEngine;
using Xunit;

public class CarCamAroundTests {
	[Fact]
	public void CirclesTheTargetOnlyWhenSet() {
		CarCamAround cam = new CarCamAround();
		Time.deltaTime = 3;
		cam.LateUpdate();
		Assert.Equal(0, cam.rot);
		cam.target = new Transform { position = new Vector3(0, 2, 0) };
		cam.LateUpdate();
		Assert.Equal(3, cam.rot);
		Vector3 p = cam.transform.position, e = cam.transform.eulerAngles;
		Assert.Equal(28.28, p.x, 2);
		Assert.Equal(1.25, p.y, 2);
		Assert.Equal(28.28, p.z, 2);
		Assert.Equal(1.79, e.x, 2);
		Assert.Equal(-135, e.y, 2);
	}
}
