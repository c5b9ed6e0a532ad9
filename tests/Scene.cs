using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in host and the flags are shared by the whole game, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a fresh scene with all flags false and reads what the stand-ins write. The
/// helpers play the scene file's part: objects by name, with public fields set.
/// </summary>
public abstract class Scene : IDisposable {
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	readonly TextReader input = Console.In;

	protected Scene() {
		Host.NewScene();
		Array.Clear(Flags);
		Console.SetOut(output);
	}

	public void Dispose() {
		Console.SetOut(console);
		Console.SetIn(input);
	}

	protected static bool[] Flags => FlagManager.Instance.flags;

	/// <summary>What the stand-ins wrote since the last call.</summary>
	protected string Written() {
		string text = output.ToString();
		output.GetStringBuilder().Clear();
		return text;
	}

	protected static GameObject Sprite(string name) {
		GameObject sprite = new GameObject(name);
		sprite.AddComponent<Renderer>();
		return sprite;
	}

	protected static bool Shows(GameObject sprite) => sprite.GetComponent<Renderer>().enabled;

	protected static T Make<T>() where T : MonoBehaviour => (T)Make(typeof(T));

	/// <summary>
	/// An object with a sprite, a sound and the script; each Camera field gets its own view (only
	/// now1 on), each GameObject field a sprite, each clip or texture a placeholder of its name.
	/// </summary>
	protected static MonoBehaviour Make(Type script) {
		GameObject o = Sprite(script.Name);
		o.AddComponent<AudioSource>();
		MonoBehaviour s = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(o, null);
		foreach (FieldInfo f in Fields(s)) {
			if (f.FieldType == typeof(Camera)) {
				Camera view = new GameObject(f.Name).AddComponent<Camera>();
				view.enabled = f.Name == "now1";
				f.SetValue(s, view);
			} else if (f.FieldType == typeof(GameObject)) {
				f.SetValue(s, Sprite(f.Name));
			} else if (f.FieldType == typeof(AudioClip)) {
				f.SetValue(s, new AudioClip { name = f.Name });
			} else if (f.FieldType == typeof(Texture)) {
				f.SetValue(s, new Texture { name = f.Name });
			}
		}
		return s;
	}

	protected static FieldInfo[] Fields(MonoBehaviour s) => s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

	protected static GameObject[] Sprites(MonoBehaviour s) => Fields(s).Select(f => f.GetValue(s)).OfType<GameObject>().ToArray();

	/// <summary>The names of the script's views that are on.</summary>
	protected static string Views(MonoBehaviour s) => string.Join(",", Fields(s).Where(f => f.GetValue(s) is Camera c && c.enabled).Select(f => f.Name));

	/// <summary>A fresh object of the script clicked with only the given flags set; the views after.</summary>
	protected string After<T>(params int[] set) where T : MonoBehaviour {
		Array.Clear(Flags);
		foreach (int flag in set) {
			Flags[flag] = true;
		}
		T s = Make<T>();
		Host.Frame();
		Host.Click(s.gameObject);
		return Views(s);
	}
}
