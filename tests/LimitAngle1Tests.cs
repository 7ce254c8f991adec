using UnityEngine;
using Xunit;

/// <summary>
/// The head/neck angle limit, with the values of its comments, run one frame by the example's frame loop.
/// </summary>
public class LimitAngle1Tests
{
	/// <summary>
	/// The head turned to (x, y) ends at (headX, headY), and the neck, which starts at (0, 0), at (neckX, neckY).
	/// </summary>
	[Theory]
	[InlineData(10, 30, 10, 30, 0, 0)] // inside the limits
	[InlineData(20, 90, 0, 60, 0, 60)] // turn past maxAngleY: clamped, tilts levelled
	[InlineData(35, 30, 30, 30, 30, 0)] // tilt past the sliding limit
	[InlineData(-35, 30, 330, 30, 330, 0)] // negative tilt past its mirror
	[InlineData(10, 290, 0, 300, 0, 300)] // turn below minAngleY: clamped, tilts levelled
	[InlineData(35, 330, 30, 330, 30, 0)] // tilt past the limit of the mirrored turn
	public void KeepsHeadAndNeckWithinLimits(float x, float y, float headX, float headY, float neckX, float neckY)
	{
		FrameLoop loop = new FrameLoop();
		LimitAngle1 head = new LimitAngle1 { maxAngleX1 = 40, maxAngleX2 = 20, maxAngleY = 60, minAngleY = 300, neck1 = new GameObject() };
		head.transform.localEulerAngles = new Vector3(x, y, 0);
		loop.Add(head);
		loop.Frame();
		Vector3 h = head.transform.localEulerAngles, n = head.neck1.transform.localEulerAngles;
		Assert.Equal(new[] { headX, headY, neckX, neckY }, new[] { h.x, h.y, n.x, n.y }, (a, b) => System.Math.Abs(a - b) < 0.001f);
	}
}
