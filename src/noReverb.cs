/*
 * When clicked while tagged noReverb, plays the click, hides the left arrow, shows the right
 * arrow, activates z and deactivates Reverb.
 */
using System;
using UnityEngine;

[Serializable]
public class noReverb : MonoBehaviour
{
	public GameObject arrowRight;

	public GameObject arrowLeft;

	public GameObject z;

	public GameObject Reverb;

	public AudioClip click;

	public virtual void OnMouseDown()
	{
		if (gameObject.tag == "noReverb")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			arrowLeft.gameObject.renderer.enabled = false;
			arrowRight.gameObject.renderer.enabled = true;
			z.gameObject.SetActive(true);
			Reverb.gameObject.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
