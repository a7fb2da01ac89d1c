/*
 * Switches every themed object between two color schemes on each click. The tag works as a
 * two-state flag: Theme applies the red scheme and sets Theme2, and Theme2 applies the blue scheme
 * and sets Theme. Each switch logs a screen name to analytics and plays the click. Buttons take
 * the scheme's main material, arrows take the opposite material, and text takes the opposite
 * color.
 */
using System;
using UnityEngine;

[Serializable]
public class themeClick : MonoBehaviour
{
	/// <summary>
	/// Buttons below get the scheme's main material; their arrows always get the other one.
	/// </summary>
	public GameObject bullHornButton;

	public GameObject bullHornLeftArrow;

	public GameObject bullHornRightArrow;

	public GameObject reverbButton;

	public GameObject reverbLeftArrow;

	public GameObject reverbRightArrow;

	public GameObject burstModeButton;

	public GameObject burstLeftArrow;

	public GameObject burstRightArrow;

	/// <summary>
	/// The beep button uses its own beep materials rather than the plain red or blue ones.
	/// </summary>
	public GameObject beepButton;

	public GameObject creditsButton;

	public GameObject quitButton;

	public GameObject backButton;

	public GoogleAnalyticsV3 analytic;

	/// <summary>
	/// Every text mesh here except beepText is recolored on a switch.
	/// </summary>
	public TextMesh themeText;

	public TextMesh bullHornText;

	public TextMesh commonHornText;

	public TextMesh emergencyHornText;

	public TextMesh quickHornText;

	public TextMesh loudHornText;

	public TextMesh beepText;

	public TextMesh reverbText;

	public TextMesh noReverbText;

	public TextMesh singleText;

	public TextMesh threeBurstText;

	public TextMesh fiveBurstText;

	public TextMesh creditsText;

	public TextMesh quitText;

	public TextMesh backText;

	/// <summary>
	/// Both colors start as black, so both schemes show black text until these are set in the
	/// Inspector.
	/// </summary>
	public Color redColor = Color.black;

	public Color blueColor = Color.black;

	public Material redMaterial;

	public Material blueMaterial;

	/// <summary>
	/// Beep variants, chosen with the same color as the other buttons in each scheme.
	/// </summary>
	public Material bluebeepMaterial;

	public Material redbeepMaterial;

	public AudioClip click;

	public virtual void OnMouseDown()
	{
		string tag = gameObject.tag;
		
		// Two ifs, not else-if: this branch sets the tag to Theme2 but the local tag keeps the
		// old tag, so the second branch does not also run.
		if (tag == "Theme")
		{
			// After a Theme2 click the scheme is blue and the tag is Theme, so this branch moves
			// to red.
			analytic.LogScreen("Red Theme");
			AudioSource.PlayClipAtPoint(click, transform.position);
			// The retag makes the next click run the other branch.
			gameObject.tag = "Theme2";
			gameObject.renderer.material = redMaterial;
			quitButton.gameObject.renderer.material = redMaterial;
			backButton.gameObject.renderer.material = redMaterial;
			bullHornButton.gameObject.renderer.material = redMaterial;
			reverbButton.gameObject.renderer.material = redMaterial;
			burstModeButton.gameObject.renderer.material = redMaterial;
			creditsButton.gameObject.renderer.material = redMaterial;
			beepButton.gameObject.renderer.material = redbeepMaterial;
			// The arrows contrast with the red buttons, so they take the blue material.
			bullHornLeftArrow.gameObject.renderer.material = blueMaterial;
			bullHornRightArrow.gameObject.renderer.material = blueMaterial;
			reverbLeftArrow.gameObject.renderer.material = blueMaterial;
			reverbRightArrow.gameObject.renderer.material = blueMaterial;
			burstLeftArrow.gameObject.renderer.material = blueMaterial;
			burstRightArrow.gameObject.renderer.material = blueMaterial;
			// The text likewise takes the contrasting blue color.
			themeText.color = blueColor;
			bullHornText.color = blueColor;
			commonHornText.color = blueColor;
			emergencyHornText.color = blueColor;
			quickHornText.color = blueColor;
			loudHornText.color = blueColor;
			quitText.color = blueColor;
			backText.color = blueColor;
			reverbText.color = blueColor;
			noReverbText.color = blueColor;
			singleText.color = blueColor;
			threeBurstText.color = blueColor;
			fiveBurstText.color = blueColor;
			creditsText.color = blueColor;
		}
		// This branch makes the opposite assignment to each object the first branch set, restoring
		// the blue scheme.
		if (tag == "Theme2")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			analytic.LogScreen("Blue Theme");
			gameObject.tag = "Theme";
			gameObject.renderer.material = blueMaterial;
			quitButton.gameObject.renderer.material = blueMaterial;
			backButton.gameObject.renderer.material = blueMaterial;
			bullHornButton.gameObject.renderer.material = blueMaterial;
			reverbButton.gameObject.renderer.material = blueMaterial;
			burstModeButton.gameObject.renderer.material = blueMaterial;
			creditsButton.gameObject.renderer.material = blueMaterial;
			// The beep button gets its blue variant, matching the other buttons.
			beepButton.gameObject.renderer.material = bluebeepMaterial;
			// The arrows now take red, again the opposite of the buttons.
			bullHornLeftArrow.gameObject.renderer.material = redMaterial;
			bullHornRightArrow.gameObject.renderer.material = redMaterial;
			reverbLeftArrow.gameObject.renderer.material = redMaterial;
			reverbRightArrow.gameObject.renderer.material = redMaterial;
			burstLeftArrow.gameObject.renderer.material = redMaterial;
			burstRightArrow.gameObject.renderer.material = redMaterial;
			// The text turns red to contrast with the blue buttons.
			themeText.color = redColor;
			bullHornText.color = redColor;
			commonHornText.color = redColor;
			emergencyHornText.color = redColor;
			quickHornText.color = redColor;
			loudHornText.color = redColor;
			reverbText.color = redColor;
			quitText.color = redColor;
			backText.color = redColor;
			noReverbText.color = redColor;
			singleText.color = redColor;
			threeBurstText.color = redColor;
			fiveBurstText.color = redColor;
			creditsText.color = redColor;
		}
	}

	public virtual void Main()
	{
	}
}
