/*
 * Quits the application when an object tagged Quit is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class quitClick : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		if (gameObject.tag == "Quit")
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
