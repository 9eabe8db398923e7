// A plain stand-in for Unity: what src/ calls, and fields for a run's input and results.
global using Rect = System.Drawing.RectangleF;
using System;
using System.Collections.Generic;
namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool (Object o) => o != null;
	}
	public class Component : Object {
		public Transform transform = new();
		public Component[] components;
		public Component GetComponent (Type type) => Array.Find(components, type.IsInstanceOfType);
	}
	public class MonoBehaviour : Component { }
	public class Camera : Component {
		public static Camera main = new();
	}
	public class Material : Object { }
	public class SkinnedMeshRenderer : Component {
		public Material material;
	}
	public class Animator : Component {
		public Dictionary<string, int> parameters = new();
		public void SetInteger (string name, int value) => parameters[name] = value;
	}
	public class Transform {
		public Vector3 position, localScale = new(1, 1, 1), eulerAngles;
		public Transform target;
		public void Rotate (float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
		/// <summary>
		/// LookAt only records the target here, unlike Unity, which turns the transform to face it.
		/// </summary>
		public void LookAt (Transform target) => this.target = target;
	}
	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator * (Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	}
	public static class Mathf {
		public static float Clamp (float value, float min, float max) => Math.Clamp(value, min, max);
		public static float Lerp (float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
	}
	public static class Input {
		public static bool leftButton;
		public static Dictionary<string, float> axes = new();
		public static bool GetMouseButton (int button) => button == 0 && leftButton;
		public static float GetAxis (string axisName) => axes.GetValueOrDefault(axisName);
	}
	public static class GUI {
		public static float clickX, clickY;
		public static bool Button (Rect position, string text) => position.Contains(clickX, clickY);
	}
	public static class Time {
		/// <summary>
		/// Fixed at 0.02 seconds, unlike Unity, where it is the measured time of the last frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}
	public static class Screen {
		public static int width = 700, height = 480;
	}
}
