/*
 * Checks the scripts that show, hide and use things by progress flags: the item bar, item 9,
 * objects tied to one flag, a number tile and the language buttons. Make gives every public field
 * its own view, sprite, clip or texture, and Fields, Sprites and Views read them back by
 * reflection, so a script's fields are matched in the order that reflection returns them.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ItemTests : Scene {

	[Fact]
	public void The_item_bar_shows_item_n_while_flag_n_is_set_and_n_plus_20_is_not() {
		item_seigyo bar = Make<item_seigyo>();
		// item_kesi21 to item_kesi30 are found by name, so kesi[n - 1] goes with flag n + 20.
		MonoBehaviour[] kesi = Enumerable.Range(21, 10).Select(n => Make(Type.GetType("item_kesi" + n + ", Assembly-CSharp"))).ToArray();
		for (int n = 1; n <= 10; n++) {
			// Each one gets the bar's n-th sprite as its first field, so the two scripts act on
			// the same sprite.
			Fields(kesi[n - 1])[0].SetValue(kesi[n - 1], Sprites(bar)[n - 1]);
		}
		Host.Frame();
		Assert.All(Sprites(bar), o => Assert.False(Shows(o)));
		for (int n = 1; n <= 10; n++) {
			Flags[n] = true;
			Host.Frame();
			// Earlier flags stay set along with their n + 20 partners: at n = 3, flags 1, 2, 3, 21
			// and 22 are set and only item 3 shows.
			Assert.Equal(new[] { n }, Enumerable.Range(1, 10).Where(i => Shows(Sprites(bar)[i - 1])));
			Flags[n + 20] = true;
			Host.Frame();
			Assert.All(Sprites(bar).Concat(Sprites(kesi[n - 1])), o => Assert.False(Shows(o)));
		}
	}

	[Fact]
	public void Item_9_is_picked_up_and_then_used() {
		item9get_no31 pick = Make<item9get_no31>();
		item9use_no31 use = Make<item9use_no31>();
		Host.Frame();
		Host.Click(pick.gameObject);
		Assert.Equal("go1,item1", Views(pick));
		Assert.True(Flags[9] && Flags[19] && Flags[39] && Flags[86]);
		Flags[130] = true;
		Host.Click(use.gameObject);
		Assert.Equal("go1", Views(use));
		Assert.True(Flags[129] && Flags[29]);
		Assert.False(Flags[19]);
		// After clears every flag first, so these five are set by item9get2_no26 alone.
		Assert.Equal("go1", After<item9get2_no26>());
		Assert.True(Flags[94] && Flags[19] && Flags[39] && Flags[9] && Flags[106]);
	}

	[Fact]
	public void Item_9_is_used_only_with_its_flags_and_once() {
		Assert.Equal("now1", After<item9use2_no29>(19));
		Assert.Equal("now1", After<item9use2_no29>(104));
		Assert.Equal("now1", After<item9use_no31>(130));
		Assert.False(Flags[29]);
		Assert.Equal("go1", After<item9use2_no29>(19, 104));
		Assert.True(Flags[127] && Flags[29]);
		// With only 19 set the view stays, yet the use still sets 129 and 29 and clears 19.
		Assert.Equal("now1", After<item9use_no31>(19));
		Assert.True(Flags[129] && Flags[29]);
		Assert.False(Flags[19]);
		item9use2_no29 use = Make<item9use2_no29>();
		Flags[19] = Flags[104] = true;
		Host.Click(use.gameObject);
		// The first click took go1; turning it back and clearing 127 shows that the second click
		// does neither again.
		Flags[127] = use.go1.enabled = false;
		use.now1.enabled = true;
		Host.Click(use.gameObject);
		Assert.False(Flags[127]);
		Assert.Equal("now1", Views(use));
	}

	[Fact]
	public void Objects_hide_or_show_by_progress() {
		var rules = new (Type script, int flag, bool shows)[] {
			(typeof(no31_01kesi1), 114, false), (typeof(no31_05kesi1), 128, false), (typeof(no31_05kesi2), 125, false),
			(typeof(no31_05kesi3), 131, false), (typeof(no31_05kesi4), 133, false), (typeof(no31_05kesi5), 134, false),
			(typeof(no31_05kesi6), 78, false), (typeof(no31_kesi5), 111, false), (typeof(no31_kesi6), 106, false),
			(typeof(no31_kesi7), 122, false), (typeof(no31_kesi8), 81, false), (typeof(no31_kesi9), 123, false),
			(typeof(no31_kessi10), 119, false), (typeof(no31_kikesi1), 106, false), (typeof(no31_kikesi2), 109, false),
			(typeof(no31_kikesi3), 108, false), (typeof(no31_kikesi4), 113, false), (typeof(no31_hyouji1), 108, true),
			(typeof(no31_kesi11), 129, true), (typeof(no31_kesi12), 130, true) };
		foreach (var (script, flag, shows) in rules) {
			// Objects from earlier rows stay in the scene and keep getting Update; clearing the
			// flags lets each row start with none set.
			Array.Clear(Flags);
			MonoBehaviour s = Make(script);
			Host.Frame();
			Assert.All(Sprites(s), o => Assert.Equal(!shows, Shows(o)));
			Flags[flag] = true;
			Host.Frame();
			Assert.All(Sprites(s), o => Assert.Equal(shows, Shows(o)));
		}
	}

	[Fact]
	public void The_number_tile_cycles_seven_textures_and_sets_54_only_on_the_sixth() {
		iro1_1 tile = Make<iro1_1>();
		Host.Frame();
		string seen = "";
		for (int click = 0; click < 8; click++) {
			// The texture is read before each click, so the eighth reading shows the wrap back to
			// the first texture; 54 is set only while the sixth shows.
			seen += tile.GetComponent<Renderer>().material.mainTexture.name + (Flags[54] ? "*" : "") + " ";
			Host.Click(tile.gameObject);
		}
		Assert.Equal("suuji1 suuji2 suuji3 suuji4 suuji5 suuji6* suuji7 suuji1 ", seen);
	}

	[Fact]
	public void The_language_buttons_set_117_and_hide_the_other_language() {
		kotoba_usa english = Make<kotoba_usa>();
		kotoba_japan japanese = Make<kotoba_japan>();
		moji_ending ending = Make<moji_ending>();
		item_namekesi names = Make<item_namekesi>();
		moji_seigyo text = Make<moji_seigyo>();
		// No frame has run yet, so this click's frame also gives all five scripts Awake and Start.
		Host.Click(english.gameObject);
		Assert.False(Shows(text.gameObject));
		Assert.True(Flags[117]);
		Assert.False(Shows(ending.mo1));
		Assert.True(Shows(ending.mo2));
		Assert.All(Sprites(names), o => Assert.True(Shows(o)));
		Host.Click(japanese.gameObject);
		Assert.False(Flags[117]);
		Assert.False(Shows(ending.mo2));
		Assert.All(Sprites(names), o => Assert.False(Shows(o)));
	}
}
