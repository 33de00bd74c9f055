/*
 * Runs each job through the Scenes builders and checks the objects' state afterwards, or the
 * console text where a job reaches the device. Printed swaps the console writer for the span of
 * one action, so only that action's output is checked. Static fields, saved preferences and the
 * active scene persist between tests, so tests that depend on a preference or scene set it first.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts share static state and the console, so every test stays in this one class.
public class JobTests
{
	static string Printed (Action run)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		run ();
		return output.ToString ();
	}

	[Theory]
	[InlineData ("MusicOff", "Music")]
	[InlineData ("SoundOff", "Sound")]
	public void OffMarkerFollowsSavedPreference (string name, string key)
	{
		// Both values in one test: 1 hides the off marker, 0 shows it.
		PlayerPrefs.SetInt (key, 1);
		Assert.False (Scenes.Marker (name).activeSelf);
		PlayerPrefs.SetInt (key, 0);
		Assert.True (Scenes.Marker (name).activeSelf);
	}

	[Theory]
	[InlineData (800, 1280, 6.4f)]
	[InlineData (1080, 1920, 7.1f)]
	[InlineData (640, 960, 6f)]
	[InlineData (480, 640, 5.34f)]
	[InlineData (480, 800, 6.68f)]
	[InlineData (800, 1000, 5f)]
	public void MapCameraFitsScreenRatio (int width, int height, float size)
	{
		// Named map first, since the size changes only in that scene.
		SceneManager.LoadScene ("map");
		Assert.Equal (size, Scenes.MapCamera (width, height).orthographicSize);
	}

	// 5 is the size a camera starts with.
	[Theory]
	[InlineData ("map", 1080, 2340)]
	[InlineData ("menu", 1080, 1920)]
	public void CameraKeepsSizeForOtherRatioOrScene (string scene, int width, int height)
	{
		SceneManager.LoadScene (scene);
		// 1080x2340 is a ratio absent from the rows above, and menu is not the map scene.
		Assert.Equal (5, Scenes.MapCamera (width, height).orthographicSize);
	}

	[Fact]
	public void ClickingCharacterSelectsItsLevel ()
	{
		Scenes.Character (3).ClickMe ();
		Assert.Equal (3, LevelsMap.SelectedLevel);
	}

	[Fact]
	public void EscapeShowsExitDialogWithOneSkyAnimation ()
	{
		Exit_first_Page page = null;
		// page is assigned inside the lambda so the output of its Awake is captured while the
		// variable still reaches the later steps.
		Assert.Contains ("DontDestroyOnLoad bg_Sounds", Printed (() => page = Scenes.FirstPage ()));
		Scenes.PressEscape (page);
		Assert.True (page.Exit_Dialog.activeSelf);
		Transform canvas = StartSkyAnim.instance.Canvas_Ref.transform;
		// One clone under the canvas shows Escape acted once over two Updates.
		Assert.Equal (1, canvas.childCount);
		Assert.Equal ("SkyAnim(Clone)", canvas.GetChild (0).name);
		page.Close_Button (page.Exit_Dialog);
		Assert.False (page.Exit_Dialog.activeSelf);
		Assert.Contains ("Application.Quit", Printed (page.Exit_Yes));
	}

	[Fact]
	public void OneBannerShowsAndEachLinkOpensItsStorePage ()
	{
		randomAds ads = Scenes.Banners ();
		// Single passes only when exactly one of the four is active, whichever it is.
		Assert.Single (new GameObject[] { ads.block, ads.ConnectMatch, ads.connect4, ads.Anipop }, banner => banner.activeSelf);
		Assert.Contains ("id=com.example.studio.blockgame", Printed (ads.blockLink));
		Assert.Contains ("id=com.example.studio.pairgame", Printed (ads.ConnectMatch_Link));
		Assert.Contains ("id=com.example.studio.fourinrow", Printed (ads.Connect4_Link));
		Assert.Contains ("id=com.example.partner.matchgame", Printed (ads.AnipopLink));
	}

	[Fact]
	public void SettingsButtonClicksAndTogglesPanel ()
	{
		settingBtn button = Scenes.Settings ();
		// Printed captures the PlayOneShot line from the first click; the second click closes the
		// panel again.
		Assert.Contains ("PlayOneShot click", Printed (button.OnSettingBtn_click));
		Assert.Equal (new Vector3 (1, 1, 1), button.Setting.transform.localScale);
		button.OnSettingBtn_click ();
		Assert.Equal (new Vector3 (0, 0, 1), button.Setting.transform.localScale);
	}

	[Fact]
	public void ShareSendsPlainTextIntentFromCurrentActivity ()
	{
		// Android calls print as class.method(args), and a string static prints as its full name,
		// which is why ACTION_SEND appears qualified.
		string printed = Printed (Scenes.Settings ().Share);
		Assert.Contains ("setAction(android.content.Intent.ACTION_SEND)", printed);
		Assert.Contains ("setType(text/plain)", printed);
		Assert.Contains ("EXTRA_SUBJECT, Hi....)", printed);
		Assert.Contains ("EXTRA_TEXT, Play this amazing game., i loved this game... Download Now)", printed);
		Assert.Contains ("currentActivity.startActivity(android.content.Intent)", printed);
	}
}
