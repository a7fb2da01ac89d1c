/*
 * Steps the horn selection one place forward when clicked, from bull through common, emergency,
 * quick and loud to urban. The clicked object's tag marks the current position. Each branch plays
 * the click, hides the current horn, shows the next one and retags both arrows to match the new
 * position. The tags it writes are the ones hornLeft reads.
 */
using System;
using UnityEngine;

[Serializable]
public class hornRight : MonoBehaviour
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
		string tag = gameObject.tag;
		// The tag is read once, so a branch that retags this arrow does not run the next branch too.
		if (tag == "rightHorn")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			bullHorn.gameObject.SetActive(false);
			commonHorn.gameObject.SetActive(true);
			arrowRight.gameObject.tag = "rightHorn2";
			arrowLeft.gameObject.tag = "leftHorn";
			arrowLeft.gameObject.renderer.enabled = true;
		}
		// Example: from rightHorn2, common is hidden and emergency shown, the right arrow becomes
		// rightHorn3 and the left arrow becomes leftHorn2, which is the tag hornLeft uses to step
		// back to common.
		if (tag == "rightHorn2")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			commonHorn.gameObject.SetActive(false);
			emergencyHorn.gameObject.SetActive(true);
			arrowRight.gameObject.tag = "rightHorn3";
			arrowLeft.gameObject.tag = "leftHorn2";
		}
		if (tag == "rightHorn3")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			emergencyHorn.gameObject.SetActive(false);
			quickHorn.gameObject.SetActive(true);
			arrowRight.gameObject.tag = "rightHorn4";
			arrowLeft.gameObject.tag = "leftHorn3";
		}
		// Here the left arrow is retagged before the right one; the order has no effect because
		// the tags are only read on a later click.
		if (tag == "rightHorn4")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			quickHorn.gameObject.SetActive(false);
			loudHorn.gameObject.SetActive(true);
			arrowLeft.gameObject.tag = "leftHorn4";
			arrowRight.gameObject.tag = "rightHorn5";
		}
		// Urban is the last horn, so the right arrow is hidden and its tag is left as rightHorn5.
		if (tag == "rightHorn5")
		{
			AudioSource.PlayClipAtPoint(click, transform.position);
			loudHorn.gameObject.SetActive(false);
			urbanHorn.gameObject.SetActive(true);
			arrowRight.gameObject.renderer.enabled = false;
			arrowLeft.gameObject.tag = "leftHorn5";
		}
	}

	public virtual void Main()
	{
	}
}
