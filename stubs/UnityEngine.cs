// Stand-in for the Unity engine, the host that loads the scripts of src/ on the phone. Unity is
// not rebuilt here: this holds only the engine members that src/ calls, and Host, a small loop
// that does Unity's part: it sends the scripts their messages, runs frames, Invoke timers and
// delayed Destroy, and passes on clicks, key presses, pause and quit. What cannot be seen or heard
// here, a sound or an opened address, is written as one line to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine {

	public class Object {
		public string name;

		public static void Destroy(GameObject obj, float t) {
			obj.destroyAt = Host.time + t;
		}

		public static T FindObjectOfType<T>() where T : Object {
			return Host.objects.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal double destroyAt = double.PositiveInfinity;
		internal bool alive = true;

		public GameObject(string name) {
			this.name = name;
			Host.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour script) {
				Host.starting.Add(script);
			}
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name) {
			return Host.objects.FirstOrDefault(o => o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke(string methodName, float time) {
			Host.invokes.Add((Host.time + time, this, methodName));
		}
	}

	public class Camera : Behaviour {
	}

	public class Texture : Object {
	}

	public class AudioClip : Object {
	}

	public class Material {
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;

		public void Play() {
			Console.WriteLine($"[audio] {gameObject.name}: play {clip?.name}");
		}

		public void Stop() {
			Console.WriteLine($"[audio] {gameObject.name}: stop");
		}

		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine($"[audio] {gameObject.name}: one shot {clip?.name}");
		}
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static bool GetMouseButtonUp(int button) {
			return button == 0 && Host.mouseUp;
		}

		public static bool GetKeyDown(KeyCode key) {
			return Host.keyDown == key;
		}
	}

	public enum RuntimePlatform { Android }

	public static class Application {
		// The game is built for the Android player.
		public static RuntimePlatform platform {
			get { return RuntimePlatform.Android; }
		}

		public static void OpenURL(string url) {
			Console.WriteLine($"[url] open {url}");
		}
	}

	/// <summary>
	/// Unity's part: the live objects of the scene, game time, and the frame loop that sends the
	/// scripts their messages by name, private ones included, only to scripts that have them.
	/// </summary>
	public static class Host {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		internal static readonly List<(double due, MonoBehaviour script, string method)> invokes = new List<(double, MonoBehaviour, string)>();
		internal static bool mouseUp;
		internal static KeyCode? keyDown;
		static GameObject pressed;

		/// <summary>Seconds of game time since the scene started.</summary>
		public static double time { get; private set; }

		/// <summary>Starts a fresh empty scene at time zero, as a new start of the app.</summary>
		public static void NewScene() {
			objects.Clear();
			starting.Clear();
			invokes.Clear();
			mouseUp = false;
			keyDown = null;
			pressed = null;
			time = 0;
			Advertisements.Advertisement.initialized = false;
		}

		/// <summary>
		/// One frame of the given length: new scripts get Awake, then Start; every enabled script
		/// gets Update; the Invoke calls whose time has come run; objects whose Destroy delay has
		/// passed get OnDestroy and leave the scene.
		/// </summary>
		public static void Frame(float seconds = 1f / 60) {
			time += seconds;
			List<MonoBehaviour> fresh = starting.ToList();
			starting.Clear();
			fresh.ForEach(s => Send(s, "Awake"));
			foreach (MonoBehaviour s in fresh) {
				Send(s, "Start");
				s.started = true;
			}
			foreach (MonoBehaviour s in Scripts().Where(s => s.started && s.enabled)) {
				Send(s, "Update");
			}
			mouseUp = false;
			keyDown = null;
			foreach (var call in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList()) {
				invokes.Remove(call);
				Send(call.script, call.method);
			}
			foreach (GameObject o in objects.Where(o => o.destroyAt <= time).ToList()) {
				o.components.OfType<MonoBehaviour>().ToList().ForEach(s => Send(s, "OnDestroy"));
				objects.Remove(o);
				o.alive = false;
			}
		}

		/// <summary>The finger goes down on an object: OnMouseDown, and OnPointerDown for UI handlers.</summary>
		public static void Press(GameObject target) {
			pressed = target;
			foreach (MonoBehaviour s in target.components.OfType<MonoBehaviour>()) {
				Send(s, "OnMouseDown");
			}
			foreach (IPointerDownHandler handler in target.components.OfType<IPointerDownHandler>()) {
				handler.OnPointerDown(new PointerEventData());
			}
		}

		/// <summary>
		/// The finger comes up: the pressed object gets OnMouseUp, and the frame of the release runs
		/// with Input.GetMouseButtonUp(0) true.
		/// </summary>
		public static void Release() {
			if (pressed != null) {
				foreach (MonoBehaviour s in pressed.components.OfType<MonoBehaviour>()) {
					Send(s, "OnMouseUp");
				}
			}
			pressed = null;
			mouseUp = true;
			Frame();
		}

		public static void Click(GameObject target) {
			Press(target);
			Release();
		}

		/// <summary>One frame in which Input.GetKeyDown(key) is true.</summary>
		public static void PressKey(KeyCode key) {
			keyDown = key;
			Frame();
		}

		/// <summary>The app goes to the background (true) or comes back (false).</summary>
		public static void Pause(bool paused) {
			Scripts().ForEach(s => Send(s, "OnApplicationPause", paused));
		}

		/// <summary>The app ends: OnApplicationQuit, then OnDestroy, to every script.</summary>
		public static void Quit() {
			Scripts().ForEach(s => Send(s, "OnApplicationQuit"));
			Scripts().ForEach(s => Send(s, "OnDestroy"));
		}

		static List<MonoBehaviour> Scripts() {
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		static void Send(MonoBehaviour script, string message, params object[] args) {
			if (!script.gameObject.alive) {
				return;
			}
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}

namespace UnityEngine.EventSystems {

	public interface IPointerDownHandler {
		void OnPointerDown(PointerEventData eventData);
	}

	public class PointerEventData {
	}
}
