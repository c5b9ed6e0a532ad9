/*
 * Checks the scripts around the rooms: music, the loading screen, a link, banner and full-screen
 * ads, and the back key. Each test starts a fresh scene with all flags false, builds its scripts
 * with Make, drives them through Host, and compares what the engine and ad classes write. Written
 * returns only the lines since its last call, so a bare call throws away output that goes
 * unchecked.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AppTests : Scene {

	GameObject Music() {
		GameObject music = new GameObject("BGM");
		music.AddComponent<AudioSource>().clip = new AudioClip { name = "theme" };
		return music;
	}

	[Fact]
	public void The_music_button_toggles_the_music_and_flag_116() {
		Music();
		bgm button = Make<bgm>();
		// The first frame runs Start, which writes the first play line; each click then flips flag
		// 116 and the on1 sprite and writes stop or play.
		Host.Frame();
		Assert.True(Shows(button.on1));
		Host.Click(button.gameObject);
		Assert.True(Flags[116]);
		Assert.False(Shows(button.on1));
		Host.Click(button.gameObject);
		Assert.False(Flags[116]);
		Assert.True(Shows(button.on1));
		Assert.Equal("[audio] BGM: play theme\n[audio] BGM: stop\n[audio] BGM: play theme\n", Written());
	}

	[Fact]
	public void The_music_stays_off_at_start_while_116_is_set() {
		Music();
		bgm button = Make<bgm>();
		Flags[116] = true;
		Host.Frame();
		Assert.False(Shows(button.on1));
		Assert.Equal("[audio] BGM: stop\n", Written());
	}

	[Fact]
	public void The_loading_screen_goes_7_seconds_after_it_starts() {
		Make<nowload>();
		Host.Frame();
		// Start ran at 1/60 s, so time is 6.92 s here and the object is still found; after the
		// next frame it is 7.12 s and the object is gone.
		Host.Frame(6.9f);
		Assert.NotNull(GameObject.Find("nowload"));
		Host.Frame(0.2f);
		Assert.Null(GameObject.Find("nowload"));
	}

	[Fact]
	public void The_board_link_opens_its_address() {
		Host.Click(Make<bbs>().gameObject);
		Assert.Equal("[url] open http://bbs.example/no31bomb-bbs\n", Written());
	}

	[Fact]
	public void Banners_load_hidden_and_show_by_their_cameras() {
		adMobManager main = Make<adMobManager>();
		admob_banalek top = Make<admob_banalek>();
		admob_reccon bottom = Make<admob_reccon>();
		main.rec2.enabled = top.rec1.enabled = bottom.con1.enabled = false;
		// In the first frame each banner writes loaded-and-shown and then hidden; only the main
		// one shows again, and BannerView writes nothing when its state does not change.
		Host.Frame();
		Assert.Equal("[admob] banner YOUR_ADMOB_BANNER_UNIT_ID (SmartBanner, Top): loaded and shown\n"
			+ "[admob] banner YOUR_ADMOB_BANNER_UNIT_ID (SmartBanner, Top): hidden\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_UNIT_ID (MediumRectangle, Top): loaded and shown\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_UNIT_ID (MediumRectangle, Top): hidden\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_BOTTOM_UNIT_ID (MediumRectangle, Bottom): loaded and shown\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_BOTTOM_UNIT_ID (MediumRectangle, Bottom): hidden\n"
			+ "[admob] banner YOUR_ADMOB_BANNER_UNIT_ID (SmartBanner, Top): shown\n", Written());
		main.con2.enabled = top.rec1.enabled = bottom.con1.enabled = true;
		Host.Frame();
		Assert.Equal("[admob] banner YOUR_ADMOB_BANNER_UNIT_ID (SmartBanner, Top): hidden\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_UNIT_ID (MediumRectangle, Top): shown\n"
			+ "[admob] banner YOUR_ADMOB_RECTANGLE_BOTTOM_UNIT_ID (MediumRectangle, Bottom): shown\n", Written());
		Host.Quit();
		Assert.Equal(3, Written().Split("destroyed").Length - 1);
	}

	[Fact]
	public void The_on_and_off_buttons_show_the_main_banner_by_118_and_hide_it() {
		adMobManager main = Make<adMobManager>();
		main.rec2.enabled = true;
		Host.Frame();
		Written();
		Flags[118] = true;
		// With 118 set the new admob_on shows nothing; with it clear, the next one brings the top
		// banner back.
		Make<admob_on>();
		Host.Frame();
		Assert.DoesNotContain("shown", Written());
		Flags[118] = false;
		Make<admob_on>();
		Host.Frame();
		Assert.Contains("Top): shown", Written());
		main.rec2.enabled = false;
		Host.Frame();
		Written();
		// A press alone, with no release frame, is enough for admob_off to hide it.
		Host.Press(Make<admob_off>().gameObject);
		Assert.Contains("Top): hidden", Written());
	}

	[Fact]
	public void Interstitials_show_on_a_click() {
		Admob_inta delayed = Make<Admob_inta>();
		delayed.Android_Banner = "top";
		delayed.Android_Interstitial = "inta";
		admob_save saved = Make<admob_save>();
		saved.Android_Interstitial = "save";
		ad_nend_inta_save nend = Make<ad_nend_inta_save>();
		Host.Frame();
		Assert.Contains("interstitial inta: loaded", Written());
		Host.Click(delayed.gameObject);
		// The click frame adds 1/60 s, so nothing shows by 0.27 s after the click and the ad shows
		// by 0.37 s; AdClosed fires inside Show, and the destroy and fresh load follow.
		Host.Frame(0.25f);
		Assert.Equal("", Written());
		Host.Frame(0.1f);
		Assert.Equal("[admob] interstitial inta: shown and closed\n[admob] interstitial inta: destroyed\n[admob] interstitial inta: loaded\n", Written());
		Host.Click(saved.gameObject);
		Assert.Equal("[admob] interstitial save: shown and closed\n[admob] interstitial save: destroyed\n[admob] interstitial save: loaded\n", Written());
		Host.Click(nend.gameObject);
		Assert.Equal("[nend] interstitial show\n", Written());
		// A delay of zero falls due in the next frame, where OnDestroy takes down the banner named
		// by Android_Banner.
		UnityEngine.Object.Destroy(delayed.gameObject, 0);
		Host.Frame();
		Assert.Equal("[admob] banner top (Banner, Top): destroyed\n", Written());
	}

	[Fact]
	public void Unity_ads_show_when_ready_else_the_fallback() {
		GameObject nend = Make<unity_nend_ad>().gameObject, goodad = Make<uniad_goodad>().gameObject;
		Host.Press(nend);
		Host.Press(goodad);
		// Release sends OnMouseUp only to goodad, the object pressed last. No frame ran before the
		// presses, so Unity Ads is not yet initialized and both take the fallback.
		Host.Release();
		Assert.Equal("[nend] interstitial show\n[android] com.ralmetor.mylibrary.cylabex.showGoodAdFullScreen()\n", Written());
		// Once the release frame has run their Awake and Start, isReady answers true and both
		// clicks show Unity Ads.
		Host.Click(nend);
		Host.Click(goodad);
		Assert.Equal("[unityads] show\n[unityads] show\n", Written());
	}

	[Fact]
	public void The_gamefeat_button_picks_unity_ads_in_english_and_gamefeat_in_japanese() {
		uni_gamefeat button = Make<uni_gamefeat>();
		Host.Frame();
		Host.Click(button.gameObject);
		Assert.Equal("[android] new jp.basicinc.gamefeat.android.sdk.controller.GameFeatAppController()\n"
			+ "[android] get com.unity3d.player.UnityPlayer.currentActivity\n"
			+ "[android] jp.basicinc.gamefeat.android.sdk.controller.GameFeatAppController.show(com.unity3d.player.UnityPlayer.currentActivity)\n", Written());
		Flags[117] = true;
		Host.Click(button.gameObject);
		Assert.Equal("[unityads] show\n", Written());
	}

	[Fact]
	public void Ads_come_on_start_and_on_return_to_the_app_not_on_pause() {
		Make<goodad_end>();
		Make<fsBtn>();
		Make<gameriset>();
		Host.Frame();
		const string activate = "[android] get com.unity3d.player.UnityPlayer.currentActivity\n"
			+ "[android] jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin.activateGF(com.unity3d.player.UnityPlayer.currentActivity, false, true, true)\n";
		Assert.Equal(activate, Written());
		// Time is 7.92 s here and 8.12 s after the next frame; the full-screen ad comes between
		// the two.
		Host.Frame(7.9f);
		Assert.Equal("", Written());
		Host.Frame(0.2f);
		Assert.Equal("[android] com.ralmetor.mylibrary.cylabex.showGoodAdFullScreen()\n", Written());
		Host.Pause(true);
		Assert.Equal("", Written());
		Host.Pause(false);
		Assert.Equal("[android] com.ralmetor.mylibrary.cylabex.showGoodAdFullScreen()\n" + activate, Written());
	}

	[Fact]
	public void The_back_key_asks_and_only_yes_ends_with_nend() {
		Make<daisrogu_ad_nend>();
		Host.Frame();
		Assert.Equal("[nend] interstitial load YOUR_NEND_API_KEY YOUR_NEND_SPOT_ID\n", Written());
		// Three answers, in order: No, an empty line and Yes; only the last matches the yes label.
		Console.SetIn(new StringReader("No\n\nYes\n"));
		Host.PressKey(KeyCode.Escape);
		Host.Frame();
		Assert.Equal("[dialog] アプリを終了しますか？／App end？ [Yes/No]\n", Written());
		// The second press reads the empty line, which answers false; the third reads Yes and ends
		// with nend.
		Host.PressKey(KeyCode.Escape);
		Host.PressKey(KeyCode.Escape);
		Assert.EndsWith("[Yes/No]\n[nend] finish\n", Written());
		Host.PressKey(KeyCode.Escape);
		Assert.DoesNotContain("finish", Written());
	}
}
