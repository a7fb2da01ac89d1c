// Stand-in for the Unity engine (UnityEngine): only the members that the scripts and the example call.
// It is the screen: each change a script makes to an object and each effect prints one line naming it.
using System;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public struct Vector3
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color black => new Color(0f, 0f, 0f, 1f);

		public static Color red => new Color(1f, 0f, 0f, 1f);

		public static Color blue => new Color(0f, 0f, 1f, 1f);
	}

	public class Material
	{
		public string name;
	}

	public class AudioClip
	{
		public string name;
	}

	public class GameObject
	{
		public string name;

		public bool active = true;

		public Transform transform;

		public Renderer renderer;

		public Animation animation;

		string label;

		public GameObject(string name)
		{
			this.name = name;
			// Every object also gets a Renderer and an Animation here, unlike Unity, where a new
			// GameObject has only a Transform.
			transform = AddComponent<Transform>();
			renderer = AddComponent<Renderer>();
			animation = AddComponent<Animation>();
		}

		public GameObject gameObject => this;

		public string tag
		{
			get => label;
			// Any tag is accepted here, unlike Unity, which throws for a tag not defined in the
			// project.
			set { label = value; Show("tag " + value); }
		}

		public void SetActive(bool value)
		{
			active = value;
			Show("active " + value);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}

		internal void Show(string change)
		{
			Console.WriteLine(name + " " + change);
		}
	}

	public class Renderer : Component
	{
		bool shown = true;

		Material assigned;

		public bool enabled
		{
			get => shown;
			set { shown = value; gameObject.Show("shown " + value); }
		}

		public Material material
		{
			get => assigned;
			set { assigned = value; gameObject.Show("material " + value.name); }
		}
	}

	public class TextMesh : Component
	{
		Color shade;

		public Color color
		{
			get => shade;
			set { shade = value; gameObject.Show("color " + value); }
		}
	}

	public class Animation : Component
	{
		public void Play(string animation)
		{
			gameObject.Show("animation " + animation);
		}
	}

	public class AudioSource : Component
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine(clip.name + " sound played");
		}
	}

	public enum KeyCode
	{
		None = 0,
		Menu = 319
	}

	public static class Input
	{
		public static KeyCode down;

		public static bool GetKeyDown(KeyCode key) => key == down;
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static bool quitting;

		public static void LoadLevel(string name)
		{
			// Only the name is recorded; no scene is replaced, unlike Unity's LoadLevel.
			loadedLevelName = name;
			Console.WriteLine(name + " level loaded");
		}

		public static void Quit()
		{
			quitting = true;
			Console.WriteLine("quit");
		}
	}
}
