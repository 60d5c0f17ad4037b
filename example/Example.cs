// Plays the Unity engine's part: a target, the frame time and a loop of LateUpdate calls.
using UnityEngine;

CarCamAround cam = new CarCamAround();
cam.target = new Transform { position = new Vector3(5, 2, 0) };
Time.deltaTime = 0.05F;
for (int frame = 0; frame < 60; frame++) {
	cam.LateUpdate();
	Vector3 p = cam.transform.position, e = cam.transform.eulerAngles;
	System.Console.WriteLine($"rot {cam.rot:F2} position {p.x:F2} {p.y:F2} {p.z:F2} eulerAngles {e.x:F2} {e.y:F2} {e.z:F2}");
}
