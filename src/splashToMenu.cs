/*
 * Main, as a coroutine, waits one second and then loads the scene named horns.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class splashToMenu : MonoBehaviour
{
	public virtual IEnumerator Main()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel("horns");
	}
}
