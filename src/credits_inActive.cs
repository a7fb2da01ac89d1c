/*
 * On Awake, hides the assigned credits object if this object is active.
 */
using System;
using UnityEngine;

[Serializable]
public class credits_inActive : MonoBehaviour
{
	public GameObject credits;

	public virtual void Awake()
	{
		if (gameObject.active)
		{
			credits.gameObject.SetActive(false);
		}
	}

	public virtual void Main()
	{
	}
}
