// Stand-in for the Unity engine: only the members src/ uses.
using System;
using N = System.Numerics;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 zero => default;
	public static Vector3 forward => new Vector3(0, 0, 1);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
	public static Vector3 operator /(Vector3 v, float f) => v * (1 / f);
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a - (a - b) * Math.Clamp(t, 0, 1);
}

public struct Quaternion {
	N.Quaternion q;
	public static Quaternion Euler(float x, float y, float z) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180) };
	public static Vector3 operator *(Quaternion r, Vector3 v) {
		N.Vector3 o = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), r.q);
		return new Vector3(o.X, o.Y, o.Z);
	}
}

public static class Mathf {
	public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
}

public static class Time {
	/// <summary>
	/// Writable here, while in Unity the engine sets it each frame.
	/// </summary>
	public static float deltaTime;
}

public class Transform {
	public Vector3 position, eulerAngles;
	public void LookAt(Vector3 point) {
		Vector3 d = point - position;
		// Angles come out from -180 to 180 degrees with no roll, whereas Unity reports eulerAngles
		// from 0 to 360.
		eulerAngles = new Vector3(MathF.Atan2(-d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * 180 / MathF.PI, MathF.Atan2(d.x, d.z) * 180 / MathF.PI, 0);
	}
	public static implicit operator bool(Transform t) => t != null;
}

public class MonoBehaviour {
	public Transform transform = new Transform();
}
