/*
 * Only holds Inspector references for credits and extras, a check object, five credit lines,
 * analytics and a click clip; Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class otherapps : MonoBehaviour
{
	public GameObject credits;

	public GameObject extras;

	public GameObject check;

	public GameObject creditLine1;

	public GameObject creditLine2;

	public GameObject creditLine3;

	public GameObject creditLine4;

	public GameObject creditLine5;

	public GoogleAnalyticsV3 analytic;

	public AudioClip click;

	public virtual void Main()
	{
	}
}
