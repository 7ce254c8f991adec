using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part: calls each script's Start and Update as the engine does, and runs the
/// coroutine that a Start returns, with its waits and nested coroutines, a fixed frame time at a time.
/// </summary>
public class FrameLoop
{
	/// <summary>
	/// The seconds of each frame; a 64th of a second adds up without rounding.
	/// </summary>
	public float frameTime = 1.0f / 64;
	/// <summary>
	/// The seconds from the start to the current frame.
	/// </summary>
	public float time;

	List<Action> updates = new List<Action>();
	// The running routine on top of the ones that wait for it to end.
	Stack<IEnumerator> routines = new Stack<IEnumerator>();
	float resumeTime;

	/// <summary>
	/// Adds a script: its Start runs now, as a coroutine where it returns one, and its Update each
	/// frame.
	/// </summary>
	public void Add(MonoBehaviour script)
	{
		MethodInfo update = script.GetType().GetMethod("Update");
		if (update != null)
			updates.Add(() => update.Invoke(script, null));
		if (script.GetType().GetMethod("Start")?.Invoke(script, null) is IEnumerator routine)
		{
			routines.Push(routine);
			Resume();
		}
	}

	/// <summary>
	/// Runs one frame: each Update, then the coroutine where its wait has passed.
	/// </summary>
	/// <returns>Whether a coroutine still runs.</returns>
	public bool Frame()
	{
		time += frameTime;
		Time.deltaTime = frameTime;
		foreach (Action update in updates)
			update();
		Resume();
		return routines.Count > 0;
	}

	void Resume()
	{
		while (routines.Count > 0 && time >= resumeTime)
		{
			IEnumerator routine = routines.Peek();
			if (!routine.MoveNext())
				routines.Pop();
			else if (routine.Current is Coroutine nested)
				routines.Push(nested.routine);
			else
			{
				if (routine.Current is WaitForSeconds wait)
					resumeTime = time + wait.seconds;
				return;
			}
		}
	}
}
