// Stands in for the Unity engine's behaviours and objects: only what the scripts, the example and the
// tests call.
using System.Collections;

namespace UnityEngine
{
	/// <summary>
	/// The base of every script. The engine calls its Start and Update by name.
	/// </summary>
	public class MonoBehaviour
	{
		/// <summary>
		/// The position and angles of the object that the script sits on.
		/// </summary>
		public Transform transform = new Transform();

		/// <summary>
		/// Starts routine as a coroutine. A coroutine that yields what this returns goes on only once
		/// routine has ended; the frame loop that runs the coroutines sees to that.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return new Coroutine(routine);
		}
	}

	/// <summary>
	/// What StartCoroutine returns.
	/// </summary>
	public class Coroutine
	{
		/// <summary>
		/// The routine that runs as this coroutine.
		/// </summary>
		public readonly IEnumerator routine;

		internal Coroutine(IEnumerator routine)
		{
			this.routine = routine;
		}
	}

	/// <summary>
	/// Yielded by a coroutine to go on after the given seconds.
	/// </summary>
	public class WaitForSeconds
	{
		/// <summary>
		/// The seconds to wait.
		/// </summary>
		public readonly float seconds;

		/// <summary>
		/// Waits the given seconds.
		/// </summary>
		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// An object of the scene.
	/// </summary>
	public class GameObject
	{
		/// <summary>
		/// The position and angles of the object.
		/// </summary>
		public Transform transform = new Transform();
	}

	/// <summary>
	/// The position and angles of an object.
	/// </summary>
	public class Transform
	{
		Vector3 angles;

		/// <summary>
		/// The angles relative to the parent, in degrees. Each is read back in 0–360, so −30 reads
		/// as 330.
		/// </summary>
		public Vector3 localEulerAngles
		{
			get { return angles; }
			set { angles = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z)); }
		}

		static float Degrees(float angle)
		{
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}
	}

	/// <summary>
	/// A picture drawn on the screen.
	/// </summary>
	public class GUITexture
	{
		/// <summary>
		/// The colour of the picture; the engine starts it half transparent.
		/// </summary>
		public Color color = new Color { a = 0.5f };
	}
}
