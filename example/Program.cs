// The start: Unity's part for one small room. It builds the objects that a scene file would hold
// from the scripts of src/, with their public fields set, then plays a fixed run of clicks, frames
// and waits and prints after each step which view is on and which sprites show. The lines in
// brackets are the stand-ins' own: sounds, ads and plug-in calls.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the room through Host: every view and sprite made here is kept in two lists so that each
/// step can print which of them are on.
/// </summary>
static class Program {
	static readonly List<Camera> views = new List<Camera>();
	static readonly List<GameObject> sprites = new List<GameObject>();

	static Camera View(string name, bool on = false) {
		Camera view = new GameObject(name).AddComponent<Camera>();
		view.enabled = on;
		views.Add(view);
		return view;
	}

	/// <summary>
	/// Each sprite gets a renderer, which is what the printout checks; the lamps are made with it
	/// off.
	/// </summary>
	static GameObject Sprite(string name, bool shows = true) {
		GameObject sprite = new GameObject(name);
		sprite.AddComponent<Renderer>().enabled = shows;
		sprites.Add(sprite);
		return sprite;
	}

	/// <summary>
	/// Each script object is built on Sprite, so it appears in the sprite line, and gets an
	/// AudioSource; audio lines carry the object's name. The new() bound is the one AddComponent
	/// itself needs.
	/// </summary>
	static T Add<T>(string name) where T : MonoBehaviour, new() {
		GameObject o = Sprite(name);
		o.AddComponent<AudioSource>();
		return o.AddComponent<T>();
	}

	static AudioClip Clip(string name) => new AudioClip { name = name };

	/// <summary>
	/// Runs one action, then prints game time and the views and sprites that are on. A sprite
	/// counts only while GameObject.Find still returns it by name, because an object leaves Host's
	/// list once its Destroy delay has passed.
	/// </summary>
	static void Step(string title, Action act) {
		Console.WriteLine($"-- {title}");
		act();
		Console.WriteLine($"   time: {Host.time:0.00} s");
		Console.WriteLine("   view: " + string.Join(", ", views.Where(v => v.enabled).Select(v => v.gameObject.name)));
		Console.WriteLine("   sprites: " + string.Join(", ", sprites.Where(s => GameObject.Find(s.name) == s && s.GetComponent<Renderer>().enabled).Select(s => s.name)));
	}

	/// <summary>
	/// Nothing runs while the objects are wired: AddComponent only queues each script, and its
	/// Awake and Start come in the first Host.Frame.
	/// </summary>
	static void Main() {
		Camera room = View("Room", true), hall = View("Hall"), cellar = View("Cellar"), shelf = View("Shelf");
		Camera lights = View("Lights"), records = View("Records"), cont = View("Continue"), itemBar = View("ItemBar");

		Add<nowload>("NowLoading");
		new GameObject("BGM").AddComponent<AudioSource>().clip = Clip("bgm_theme");
		bgm music = Add<bgm>("MusicButton");
		music.on1 = Sprite("MusicOn");

		adMobManager banner = Add<adMobManager>("AdMob");
		(banner.rec2, banner.con2) = (records, cont);

		// The door has two ways out: the hall before the lever is pulled and the cellar after, as
		// the step titles put it.
		idou31_sw2 door = Add<idou31_sw2>("Door");
		(door.now1, door.go1, door.go2) = (room, hall, cellar);
		idou31_sw lever = Add<idou31_sw>("Lever");
		(lever.now1, lever.go1, lever.SE1) = (hall, room, Clip("se_lever"));

		item_seigyo bar = Add<item_seigyo>("ItemSlots");
		GameObject[] items = Enumerable.Range(1, 10).Select(n => Sprite("Item" + n)).ToArray();
		(bar.item1, bar.item2, bar.item3, bar.item4, bar.item5) = (items[0], items[1], items[2], items[3], items[4]);
		(bar.item6, bar.item7, bar.item8, bar.item9, bar.item10) = (items[5], items[6], items[7], items[8], items[9]);
		item9get_no31 key = Add<item9get_no31>("Key");
		(key.now1, key.go1, key.item1, key.SE1) = (cellar, shelf, itemBar, Clip("se_pickup"));

		GameObject[] lamps = Enumerable.Range(1, 7).Select(n => Sprite("Lamp" + n, false)).ToArray();
		// go1 is the shelf, the view the button sits in, so only go2, the lights view, changes
		// what shows.
		idou31_botan button = Add<idou31_botan>("Button");
		(button.now1, button.go1, button.go2, button.SE1, button.SE2) = (shelf, shelf, lights, Clip("se_click"), Clip("se_lights"));
		(button.mo1, button.mo2, button.mo3, button.mo4, button.mo5, button.mo6, button.mo7) = (lamps[0], lamps[1], lamps[2], lamps[3], lamps[4], lamps[5], lamps[6]);
		// The timer shares the button's seven lamps and leads from the lights view back to the
		// room.
		jikansa1_no31 sequence = Add<jikansa1_no31>("LampTimer");
		(sequence.now1, sequence.go1) = (lights, room);
		(sequence.mo1, sequence.mo2, sequence.mo3, sequence.mo4, sequence.mo5, sequence.mo6, sequence.mo7) = (button.mo1, button.mo2, button.mo3, button.mo4, button.mo5, button.mo6, button.mo7);

		botan_now open = Add<botan_now>("RecordsButton");
		(open.botan2, open.now1, open.go1, open.SE1) = (open.gameObject, room, records, Clip("se_page"));
		botan_now close = Add<botan_now>("CloseButton");
		(close.botan2, close.now1, close.go1, close.SE1) = (close.gameObject, records, room, Clip("se_page"));

		// The first frame, of 1/60 s, gives every script Awake and Start.
		Step("start: loading screen, music, banner", () => Host.Frame());
		Step("click the door before the lever: to the hall", () => Host.Click(door.gameObject));
		Step("pull the lever (flag 106): back to the room", () => Host.Click(lever.gameObject));
		Step("click the door again: to the cellar", () => Host.Click(door.gameObject));
		Step("pick up the key (item 9): it shows in the item bar", () => Host.Click(key.gameObject));
		Step("press the button (flag 106): seven lamps light, then go out one by one", () => Host.Click(button.gameObject));
		// Seven frames of 0.5 s with one print each, 3.5 s in all.
		for (int step = 1; step <= 7; step++) {
			Step("wait 0.5 s", () => Host.Frame(0.5f));
		}
		// Time is 0.1 s after the first frame and five clicks of 1/60 s each, 3.6 s after the
		// waits, and 7.6 s after this step.
		Step("wait 4 s: the loading screen is gone", () => Host.Frame(4));
		Step("open the records view: the banner goes away", () => Host.Click(open.gameObject));
		Step("close it: the banner comes back", () => Host.Click(close.gameObject));
		Step("music button: music off", () => Host.Click(music.gameObject));
		// Quit runs no frame, so time and views print as they were after the last step.
		Step("quit", () => Host.Quit());
	}
}
