using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Splashscreen script.
/// 
/// Use this for Splashscreen
/// how to use:
/// 1. Attach on to GUITexture (Straight away FadeIn FadeOut animation)
/// 2. Make sure to add the level the splashscreen needs to load in the inspector (after 1)
/// 3. Add nextscene with integer (1= after splash screen, 2= the level after the next level)
/// </summary>

[Serializable]
public class splashscreen : MonoBehaviour
{
	/// <summary>
	/// Gets or sets the GUITexture.
	/// </summary>
	/// <value>The gui object.</value>
	public GUITexture guiObject;
	/// <summary>
	/// Gets or sets the fade time.
	/// </summary>
	/// <value>The fade time.</value>
	public float fadeTime = 1.0f;
	/// <summary>
	/// Gets or sets the nextscene.
	/// </summary>
	/// <value>The nextscene.</value>
	public int nextscene = 1;

	/// <summary>
	/// Unity runs this as a coroutine. The whole sequence takes 1 + 2 × fadeTime seconds, so the
	/// default 1.0 opens the next scene after about 3 seconds.
	/// </summary>
	public virtual IEnumerator Start()
	{
		// set the color of the GUITexture to be invisible (alpha = 0)
		Color color = guiObject.color;
		// The picture starts fully transparent so it is not visible before the fade-in begins.
		color.a = 0;
		guiObject.color = color;
		// Preserving time
		yield return new WaitForSeconds(.5f);
		// animation fade in
		yield return StartCoroutine(FadeGUITexture(guiObject, fadeTime, Fade.In));
		// preserving time
		yield return new WaitForSeconds(.25f);
		// animation fade out
		yield return StartCoroutine(FadeGUITexture(guiObject, fadeTime, Fade.Out));
		// preserving time
		yield return new WaitForSeconds(.25f);
		// starting next scene
		Application.LoadLevel(nextscene);
	}

	/// <summary>
	/// Fades the GUITexture.
	/// </summary>
	/// <returns>The fade routine.</returns>
	/// <param name="guiObject">GUI texture.</param>
	/// <param name="timer">Fade time.</param>
	/// <param name="fadeType">Fade type.</param>
	public virtual IEnumerator FadeGUITexture(GUITexture guiObject, float timer, Fade fadeType)
	{
		float start = fadeType == Fade.In ? 0 : 1.0f;
		float end = fadeType == Fade.In ? 1.0f : 0;

		float i = 0.0f;
		// With timer 2, i grows by half of each frame's seconds and reaches 1 after about 2
		// seconds.
		float step = 1.0f / timer;
		
		while (i < 1.0f)
		{
			i += step * Time.deltaTime;
			Color color = guiObject.color;
			// Lerp clamps i to 1, so the last frame lands exactly on end. Halving makes the
			// visible peak alpha 0.5.
			color.a = Mathf.Lerp(start, end, i) * 0.5f;
			guiObject.color = color;
			yield return null;
		}
	}

}
