using System;
using UnityEngine;

/// <summary>
/// Fade direction.
/// </summary>
[Serializable]
public enum Fade
{
	/// <summary>
	/// Fade In
	/// </summary>
	In,
	/// <summary>
	/// Fade Out
	/// </summary>
	Out
}
