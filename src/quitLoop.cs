/*
 * Every frame this object is active, plays the quitLoop animation on extras.
 */
using System;
using UnityEngine;

[Serializable]
public class quitLoop : MonoBehaviour
{
	public GameObject extras;

	public virtual void Update()
	{
		if (gameObject.active)
		{
			extras.gameObject.animation.Play("quitLoop");
		}
	}

	public virtual void Main()
	{
	}
}
