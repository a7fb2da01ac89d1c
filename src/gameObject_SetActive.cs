/*
 * Activates the assigned object x seconds after this component starts, using Start as a coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class gameObject_SetActive : MonoBehaviour
{
	public GameObject gameO;

	public float x;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(x);
		gameO.gameObject.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
