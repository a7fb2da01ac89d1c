/*
 * Plays the credits animation on the assigned text object whenever the Menu key is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class creditsClick1 : MonoBehaviour
{
	public GameObject text;

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Menu))
		{
			text.gameObject.animation.Play("credits");
		}
	}

	public virtual void Main()
	{
	}
}
