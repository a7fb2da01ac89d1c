/*
 * Only exposes Inspector fields for credits objects, five text meshes, analytics, a click clip and
 * two colors; its empty Main does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class creditsClick : MonoBehaviour
{
	public GameObject credits;

	public GameObject quitButton;

	public GameObject theme;

	public TextMesh c1;

	public TextMesh c2;

	public TextMesh c3;

	public TextMesh c4;

	public TextMesh c5;

	public GoogleAnalyticsV3 analytic;

	public AudioClip click;

	public Color redColor = Color.black;

	public Color blueColor = Color.black;

	public virtual void Main()
	{
	}
}
