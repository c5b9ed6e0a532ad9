/*
 * Tests drive the level's scripts through a shared host: they create objects with Make, advance
 * time with Host.Frame, click or press them, then read the shared Flags array, the name returned
 * by Views and the audio log. Flags carry progress between objects, so a flag set by one object's
 * click changes what another object's click picks. Most tests run one frame between creating
 * objects and the first click. The timed tests also depend on the order view, flag, then elapsed
 * time.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Make, Host, Flags, Views, After, Sprites, Shows and Written are used unqualified here, so they
/// come from Scene.
/// </summary>
public class ViewTests : Scene {

	[Fact]
	public void Clicking_an_object_moves_to_the_view_its_flag_picks() {
		// Both objects are the same script, so only the flag state at the moment of each click
		// tells them apart.
		idou31_bou set = Make<idou31_bou>(), unset = Make<idou31_bou>();
		Host.Frame();
		// Flag 82 is cleared before the second click, so set records go2 and unset records go1.
		Flags[82] = true;
		Host.Click(set.gameObject);
		Flags[82] = false;
		Host.Click(unset.gameObject);
		Assert.Equal("go2", Views(set));
		Assert.Equal("go1", Views(unset));
	}

	[Fact]
	public void Flag_ladders_pick_one_view_per_mix_and_leave_the_view_outside_the_ladder() {
		// Each ladder adds one flag per rung. For ana_l, no flags gives go1, 123 gives go2, 123
		// and 80 gives go3, and all three gives go4.
		Assert.Equal("go1", After<idou31_ana_l>());
		Assert.Equal("go2", After<idou31_ana_l>(123));
		Assert.Equal("go3", After<idou31_ana_l>(123, 80));
		Assert.Equal("go4", After<idou31_ana_l>(123, 80, 119));
		// Flag 80 alone, without 123, is outside the ladder and leaves the current view now1.
		Assert.Equal("now1", After<idou31_ana_l>(80));
		Assert.Equal("go1", After<idou31_l_box>());
		Assert.Equal("go2", After<idou31_l_box>(124));
		Assert.Equal("go3", After<idou31_l_box>(124, 83));
		Assert.Equal("go4", After<idou31_l_box>(124, 83, 125));
		Assert.Equal("go5", After<idou31_l_box>(124, 83, 125, 87));
		Assert.Equal("now1", After<idou31_l_box>(83));
		Assert.Equal("go1", After<idou31_irondoor>());
		Assert.Equal("go2", After<idou31_irondoor>(122));
		Assert.Equal("go3", After<idou31_irondoor>(122, 81));
		Assert.Equal("now1", After<idou31_irondoor>(81));
		Assert.Equal("go1", After<idou31_key>());
		Assert.Equal("go2", After<idou31_key>(134));
		Assert.Equal("go3", After<idou31_key>(134, 78));
		Assert.Equal("now1", After<idou31_key>(78));
		Assert.Equal("go1", After<idou31_rana>());
		Assert.Equal("go2", After<idou31_rana>(121));
		Assert.Equal("go3", After<idou31_rana>(121, 120));
		Assert.Equal("now1", After<idou31_rana>(120));
	}

	[Fact]
	public void Clicks_set_the_progress_flags_that_other_objects_read() {
		idou31_yuka floor = Make<idou31_yuka>();
		idou31_bomfuta lid = Make<idou31_bomfuta>();
		idou31_sw sw = Make<idou31_sw>();
		idou31_sw2 sw2 = Make<idou31_sw2>();
		Host.Frame();
		// Until the lid is clicked the floor does not move. After the lid click, the same floor
		// click sets 109 and picks go1.
		Host.Click(floor.gameObject);
		Assert.Equal("now1", Views(floor));
		Host.Click(lid.gameObject);
		Host.Click(floor.gameObject);
		Assert.True(Flags[109]);
		Assert.Equal("go1", Views(floor));
		Host.Click(sw.gameObject);
		Host.Click(sw2.gameObject);
		Assert.Equal("go1", Views(sw));
		Assert.Equal("go2", Views(sw2));
		Assert.Equal("go1", After<idou31_lbotan>());
		Assert.True(Flags[119]);
		// Only the flags set by movie1 matter, so its view name is discarded.
		After<idou31_movie1>();
		Assert.True(Flags[114] && Flags[115]);
	}

	[Fact]
	public void The_button_shows_its_seven_objects_and_records_107_only_after_106() {
		// Without flag 106 the button picks go1 and leaves 107 unset.
		Assert.Equal("go1", After<idou31_botan>());
		Assert.False(Flags[107]);
		idou31_botan button = Make<idou31_botan>();
		// Renderers are disabled first so the final check proves that the click re-enabled every
		// object.
		foreach (GameObject o in Sprites(button)) {
			o.GetComponent<Renderer>().enabled = false;
		}
		Flags[106] = true;
		Host.Frame();
		Host.Click(button.gameObject);
		Assert.Equal("go2", Views(button));
		Assert.True(Flags[107]);
		Assert.All(Sprites(button), o => Assert.True(Shows(o)));
	}

	[Fact]
	public void The_tv_plays_and_sets_133_once_only() {
		idou31_tv tv = Make<idou31_tv>();
		Host.Frame();
		Host.Click(tv.gameObject);
		Host.Click(tv.gameObject);
		Assert.True(Flags[133]);
		// Two clicks give exactly two log lines, SE1 then SE2.
		Assert.Equal("[audio] idou31_tv: one shot SE1\n[audio] idou31_tv: one shot SE2\n", Written());
	}

	[Fact]
	public void Arrow_buttons_move_the_view_and_show_the_arrow_set_again() {
		Assert.Equal("go1", Arrow(Make<botan_go>()));
		Assert.Equal("go1", Arrow(Make<botan_go3>()));
		Assert.Equal("go1", Arrow(Make<botan_go5>()));
		Assert.Equal("go1", Arrow(Make<botan_go6>()));
		Assert.Equal("go1", Arrow(Make<botan_go_4syoku>()));
		Assert.Equal("go1", Arrow(Make<botan_now>()));
		Assert.Equal("go2", Arrow(Make<botan_last>()));
		Assert.Equal("go1", Arrow(Make<botan_go4syoku_last>()));
		Assert.Equal("go1", Arrow(Make<botan_golast2>()));
		Assert.Equal("go1", Arrow(Make<botan_go3last>()));
		// Flags 108 and 110 must be set by the clicks so far in this test.
		Assert.True(Flags[108] && Flags[110]);
		Assert.Equal("go1", Arrow(Make<botan_golast>()));
		Assert.True(Flags[131] && Flags[132]);
		// These five flags switch botan_last, go4syoku_last and golast2 to their other views.
		Flags[2] = Flags[114] = Flags[105] = Flags[82] = Flags[106] = true;
		Assert.Equal("go1", Arrow(Make<botan_last>()));
		Assert.Equal("go2", Arrow(Make<botan_go4syoku_last>()));
		Assert.Equal("go2", Arrow(Make<botan_go5last>()));
		Assert.Equal("go2", Arrow(Make<botan_golast2>()));
		Assert.True(Flags[107] && Flags[115]);
		// go5last picks go2 with both 82 and 105, go1 with only 105, and stays at now1 with
		// neither.
		Flags[82] = false;
		Assert.Equal("go1", Arrow(Make<botan_go5last>()));
		Flags[105] = false;
		Assert.Equal("now1", Arrow(Make<botan_go5last>()));
	}

	/// <summary>
	/// Hides every object of the button, clicks it, checks that all of them show again, then
	/// returns the view it picked.
	/// </summary>
	string Arrow(MonoBehaviour button) {
		Host.Frame();
		foreach (GameObject o in Sprites(button)) {
			o.GetComponent<Renderer>().enabled = false;
		}
		Host.Click(button.gameObject);
		Assert.All(Sprites(button), o => Assert.True(Shows(o)));
		return Views(button);
	}

	[Fact]
	public void The_no25_button_moves_only_with_124_and_125_else_hides_itself() {
		botan_no25 button = Make<botan_no25>();
		Host.Frame();
		// With only 124, the click stays at now1, hides botan1 and plays SE2. Adding 125 lets the
		// next click reach go1 with SE1.
		Flags[124] = true;
		Host.Click(button.gameObject);
		Assert.Equal("now1", Views(button));
		Assert.False(Shows(button.botan1));
		Flags[125] = true;
		Host.Click(button.gameObject);
		Assert.Equal("go1", Views(button));
		Assert.Equal("[audio] botan_no25: one shot SE2\n[audio] botan_no25: one shot SE1\n", Written());
	}

	[Fact]
	public void The_arrow_set_hides_on_press_and_shows_again_on_release_anywhere() {
		botan_kesi6 button = Make<botan_kesi6>();
		botan_seigyo1 one = Make<botan_seigyo1>();
		botan_seigyo2 two = Make<botan_seigyo2>();
		botan_seigyo3 three = Make<botan_seigyo3>();
		botan_seigyo4 four = Make<botan_seigyo4>();
		(one.botan1, two.botan2, three.botan3, four.botan4) = (button.gazou1, button.gazou2, button.gazou3, button.gazou4);
		Host.Frame();
		Host.Press(button.gameObject);
		Host.Frame();
		Assert.All(Sprites(button), o => Assert.False(Shows(o)));
		Host.Release();
		// Only the first four objects are checked as shown again after release.
		Assert.All(Sprites(button).Take(4), o => Assert.True(Shows(o)));
		// These are pressed with no frame in between, and their objects must hide at once.
		foreach (MonoBehaviour other in new MonoBehaviour[] { Make<botan_kesi>(), Make<botan_kesi3>(), Make<botan_kesi5>(), Make<botan_hyouji4kesi>(), Make<botan_seigyo5>() }) {
			Host.Press(other.gameObject);
			Assert.All(Sprites(other), o => Assert.False(Shows(o)));
		}
	}

	[Fact]
	public void A_timed_sequence_hides_its_objects_one_by_one_then_moves_on() {
		jikansa1_no31 sequence = Make<jikansa1_no31>();
		Flags[107] = true;
		Host.Frame();
		// The first frame clears trigger flag 107.
		Assert.False(Flags[107]);
		// Each half second hides one more object while the view stays now1. The seventh step, at
		// 3.5 seconds, moves to go1.
		for (int step = 1; step <= 6; step++) {
			Host.Frame(0.5f);
			Assert.Equal(step, Sprites(sequence).Count(o => !Shows(o)));
			Assert.Equal("now1", Views(sequence));
		}
		Host.Frame(0.5f);
		Assert.Equal("go1", Views(sequence));
	}

	[Fact]
	public void Each_sequence_waits_for_its_view_and_flag_and_moves_on_at_its_end() {
		// jikansa1 hides six of its seven objects: the seventh step is the move.
		var sequences = new (Type script, int flag, float end, int hidden)[] {
			(typeof(jikansa1_no31), 107, 3.5f, 6), (typeof(jikansa2_no31), 126, 12, 11), (typeof(jikansa3_no31), 112, 4, 1),
			(typeof(jikansa4_no31), 110, 7, 3), (typeof(jikansa5_no31), 115, 6, 5), (typeof(jikansa6_no31), 127, 7, 3),
			(typeof(jikansa7_no31), 132, 6, 3), (typeof(jikansa8_no31), 135, 6, 3) };
		foreach (var (script, flag, end, hidden) in sequences) {
			MonoBehaviour s = Make(script);
			// The scripts share no type, so now1 is read by reflection.
			Camera now1 = (Camera)s.GetType().GetField("now1").GetValue(s);
			// With now1 off, even 20 seconds leaves the flag set and every object shown.
			now1.enabled = false;
			Flags[flag] = true;
			Host.Frame(20);
			Assert.True(Flags[flag]);
			Assert.All(Sprites(s), o => Assert.True(Shows(o)));
			now1.enabled = true;
			Host.Frame();
			Assert.False(Flags[flag]);
			// Stopping 0.1 before the end keeps now1, and 0.2 more crosses it. For jikansa2 that
			// is 11.9 then 12.1 seconds, with 11 objects hidden.
			Host.Frame(end - 0.1f);
			Assert.Equal("now1", Views(s));
			Host.Frame(0.2f);
			Assert.Equal("go1", Views(s));
			Assert.Equal(hidden, Sprites(s).Count(o => !Shows(o)));
		}
	}
}
