// The host's part: builds the splash and horns screens as a scene would, runs Awake, Start and Main,
// then one frame per line of standard input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Example
{
	/// <summary>
	/// Get fills this lazily, so a name wired to a script field and the same name passed to Add
	/// share one object.
	/// </summary>
	public Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	public List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	public static void Main()
	{
		Example screen = Start();
		string line;
		// Reading stops at end of input or once a script calls Application.Quit, even with lines
		// left.
		while (!Application.quitting && (line = Console.ReadLine()) != null)
		{
			screen.Frame(line);
		}
	}

	public static Example Start()
	{
		// These statics outlive a screen, so each run resets them.
		Application.loadedLevelName = "splash";
		Application.quitting = false;
		Example splash = new Example();
		splash.Add("splash", null, typeof(splashToMenu));
		splash.Begin();
		// Begin drives coroutines to their end, so a level loaded during Awake, Start or Main is
		// already recorded here.
		return Application.loadedLevelName == "horns" ? Horns() : splash;
	}

	static Example Horns()
	{
		Example horns = new Example();
		horns.Add("bullHornRightArrow", "rightHorn", typeof(hornRight));
		horns.Add("bullHornLeftArrow", "leftHorn", typeof(hornLeft));
		horns.Add("reverbLeftArrow", "noReverb", typeof(noReverb));
		horns.Add("theme", "Theme", typeof(themeClick));
		horns.Add("quitButton", "Quit", typeof(quitClick), typeof(quitLoop));
		horns.Add("creditsButton", null, typeof(creditsClick1), typeof(credits_inActive), typeof(gameObject_SetActive));
		foreach (string name in new[] { "commonHorn", "emergencyHorn", "quickHorn", "loudHorn", "urbanHorn", "z", "gameO" })
		{
			horns.Get(name).active = false;
		}
		horns.Get("bullHornLeftArrow").renderer.enabled = false;
		horns.Begin();
		return horns;
	}

	GameObject Get(string name)
	{
		if (!objects.ContainsKey(name))
		{
			objects[name] = new GameObject(name);
		}
		return objects[name];
	}

	void Add(string name, string tag, params Type[] types)
	{
		GameObject gameObject = Get(name);
		if (tag != null)
		{
			gameObject.tag = tag;
		}
		foreach (Type type in types)
		{
			// The type is known only at run time, so the generic AddComponent is built and called
			// by reflection.
			MonoBehaviour script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
			scripts.Add(script);
			foreach (FieldInfo field in type.GetFields())
			{
				// Example: a field arrowRight wires bullHornRightArrow, or reverbRightArrow on a
				// noReverb script; other fields wire the object named as the field.
				string wired = field.Name.StartsWith("arrow") ? (script is noReverb ? "reverb" : "bullHorn") + field.Name.Substring(5) + "Arrow" : field.Name;
				if (field.FieldType == typeof(GameObject))
				{
					field.SetValue(script, Get(wired));
				}
				else if (field.FieldType == typeof(TextMesh))
				{
					field.SetValue(script, Get(wired).AddComponent<TextMesh>());
				}
				else if (field.FieldType == typeof(GoogleAnalyticsV3))
				{
					field.SetValue(script, Get(wired).AddComponent<GoogleAnalyticsV3>());
				}
				else if (field.FieldType == typeof(Material))
				{
					// Each asset is a fresh instance named after its field; fields of other types
					// keep their defaults.
					field.SetValue(script, new Material { name = wired });
				}
				else if (field.FieldType == typeof(AudioClip))
				{
					field.SetValue(script, new AudioClip { name = wired });
				}
			}
			if (script is themeClick theme)
			{
				theme.redColor = Color.red;
				theme.blueColor = Color.blue;
			}
			if (script is gameObject_SetActive delayed)
			{
				delayed.x = 0.2f;
			}
		}
	}

	void Begin()
	{
		// Each phase runs over all scripts before the next, so every Awake precedes every Start.
		Call("Awake", script => true);
		Call("Start", script => true);
		Call("Main", script => true);
	}

	public void Frame(string line)
	{
		// The Menu key is down only for the frame its line is read.
		Input.down = line == "Menu" ? KeyCode.Menu : KeyCode.None;
		if (line != "" && line != "Menu")
		{
			if (objects.ContainsKey(line))
			{
				// Clicks reach only scripts on that object, before this frame's Update.
				Call("OnMouseDown", script => script.gameObject.name == line);
			}
			else
			{
				Console.WriteLine(line + " is no object of this screen");
			}
		}
		Call("Update", script => script.gameObject.active);
	}

	void Call(string method, Func<MonoBehaviour, bool> which)
	{
		foreach (MonoBehaviour script in scripts)
		{
			// Only public methods are found; a script without the method is skipped and a returned
			// IEnumerator runs to its end at once.
			if (which(script) && script.GetType().GetMethod(method)?.Invoke(script, null) is IEnumerator routine)
			{
				while (routine.MoveNext())
				{
					if (routine.Current is WaitForSeconds wait)
					{
						// A wait blocks the thread, e.g. 0.2 seconds sleeps 200 ms; other yielded
						// values continue at once.
						Thread.Sleep((int)(wait.seconds * 1000));
					}
				}
			}
		}
	}
}
