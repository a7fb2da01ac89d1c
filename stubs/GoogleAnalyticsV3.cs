// Stand-in for the Google Analytics plugin for Unity: LogScreen prints the screen it would log.
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public void LogScreen(string title)
	{
		gameObject.Show("analytics " + title);
	}
}
