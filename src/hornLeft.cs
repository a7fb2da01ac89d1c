/*
 * Steps the horn selection one place back when clicked, in the order bull, common, emergency,
 * quick, loud, urban. The clicked object's tag holds the current position. Each branch plays the
 * click, swaps which horn object is active and retags both arrows, so the next click on either
 * arrow moves on from the new position. The tags it writes are the ones hornRight reads, and the
 * reverse.
 */
using System;
using UnityEngine;

[Serializable]
public class hornLeft : MonoBehaviour
{
	public GameObject bullHorn;

	public GameObject commonHorn;

	public GameObject emergencyHorn;

	public GameObject quickHorn;

	public GameObject loudHorn;

	public GameObject urbanHorn;

	public GameObject arrowRight;

	public GameObject arrowLeft;

	public AudioClip click;

	public virtual void OnMouseDown()
	{
		// Reading the tag once keeps a branch's retagging from being seen by a later branch in the
		// same click.
		string tag = gameObject.tag;
		
		// Reaching the first horn: the left arrow is hidden, and the right arrow is tagged
		// rightHorn so a right click returns to common.
		if (tag == "leftHorn")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			bullHorn.gameObject.SetActive(true);
			commonHorn.gameObject.SetActive(false);
			arrowLeft.gameObject.renderer.enabled = false;
			arrowRight.gameObject.tag = "rightHorn";
		}
		// Example: from leftHorn2, common is shown and emergency hidden, the left arrow becomes
		// leftHorn and the right arrow becomes rightHorn2; hornRight's rightHorn2 branch then
		// undoes exactly this step.
		if (tag == "leftHorn2")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			commonHorn.gameObject.SetActive(true);
			emergencyHorn.gameObject.SetActive(false);
			arrowLeft.gameObject.tag = "leftHorn";
			arrowRight.gameObject.tag = "rightHorn2";
		}
		if (tag == "leftHorn3")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			emergencyHorn.gameObject.SetActive(true);
			quickHorn.gameObject.SetActive(false);
			arrowLeft.gameObject.tag = "leftHorn2";
			arrowRight.gameObject.tag = "rightHorn3";
		}
		if (tag == "leftHorn4")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			quickHorn.gameObject.SetActive(true);
			loudHorn.gameObject.SetActive(false);
			arrowLeft.gameObject.tag = "leftHorn3";
			arrowRight.gameObject.tag = "rightHorn4";
		}
		// Leaving urban, the last horn, so the right arrow's renderer, hidden by hornRight at the
		// end, is turned back on.
		if (tag == "leftHorn5")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			loudHorn.gameObject.SetActive(true);
			urbanHorn.gameObject.SetActive(false);
			arrowLeft.gameObject.tag = "leftHorn4";
			arrowRight.gameObject.tag = "rightHorn5";
			arrowRight.gameObject.renderer.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
