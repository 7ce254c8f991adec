// Stands in for the Unity engine's values, time, maths and scenes: only what the scripts, the
// example and the tests call.
namespace UnityEngine
{
	/// <summary>
	/// Three floats, such as angles.
	/// </summary>
	public struct Vector3
	{
		/// <summary>
		/// The parts of the vector.
		/// </summary>
		public float x, y, z;

		/// <summary>
		/// Makes a vector of the given parts.
		/// </summary>
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>
	/// A colour.
	/// </summary>
	public struct Color
	{
		/// <summary>
		/// The alpha: 0 is transparent, 1 is opaque.
		/// </summary>
		public float a;
	}

	/// <summary>
	/// The time of the frames.
	/// </summary>
	public static class Time
	{
		/// <summary>
		/// The seconds of the current frame, set by the frame loop.
		/// </summary>
		public static float deltaTime;
	}

	/// <summary>
	/// Maths on floats.
	/// </summary>
	public static class Mathf
	{
		/// <summary>
		/// The value t of the way from a to b, with t clamped to 0–1.
		/// </summary>
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * System.Math.Clamp(t, 0, 1);
		}
	}

	/// <summary>
	/// The running game.
	/// </summary>
	public static class Application
	{
		/// <summary>
		/// The index of the scene that was last loaded; the splash scene is 0.
		/// </summary>
		public static int loadedLevel;

		/// <summary>
		/// Loads the scene of the given index. No scene can be loaded here, so this keeps the index.
		/// </summary>
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
		}
	}
}
