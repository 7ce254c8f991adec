using UnityEngine;
using Xunit;

/// <summary>
/// The splash screen, run by the example's frame loop as the engine runs it.
/// </summary>
public class SplashscreenTests
{
	/// <summary>
	/// Hides the picture, fades it in to 0.5 and out to 0, then loads nextscene after 1 + 2 × fadeTime seconds.
	/// </summary>
	[Fact]
	public void FadesInAndOutThenLoadsNextScene()
	{
		FrameLoop loop = new FrameLoop();
		splashscreen splash = new splashscreen { guiObject = new GUITexture(), fadeTime = 0.3f, nextscene = 2 };
		loop.Add(splash);
		Assert.Equal(0, splash.guiObject.color.a);
		float peak = 0, peakTime = 0;
		while (loop.Frame())
			if (splash.guiObject.color.a > peak)
			{
				peak = splash.guiObject.color.a;
				peakTime = loop.time;
			}
		Assert.Equal(0.5f, peak);
		Assert.InRange(peakTime, 0.5f, 0.8f + loop.frameTime);
		Assert.Equal(0, splash.guiObject.color.a);
		Assert.Equal(2, Application.loadedLevel);
		Assert.InRange(loop.time, 1.6f, 1.7f);
	}
}
