// The engine's part that the example and the tests share: builds the scenes' objects, sets their
// Inspector fields and delivers Awake, OnEnable and Start.
using UnityEngine;

/// <summary>
/// Each method creates new objects and sets the fields the scripts read before sending messages by
/// name, so any field set after the send would still be unset when the script's method runs.
/// </summary>
public static class Scenes
{
	// MusicOff or SoundOff; gives its off marker.
	public static GameObject Marker (string name)
	{
		GameObject button = new GameObject (name);
		GameObject off = new GameObject ("Off");
		// The Off child is attached before the component is added and OnEnable sent, so it already
		// exists when that method runs.
		off.transform.SetParent (button.transform, false);
		button.AddComponent<AudioSettingsUI> ();
		button.SendMessage ("OnEnable");
		return off;
	}

	public static Camera MapCamera (int width, int height)
	{
		// Screen size is set before Start, where the camera's size is worked out; under the map
		// scene 1080x1920 ends at 7.1.
		Screen.width = width;
		Screen.height = height;
		Camera camera = new GameObject ("Main Camera").AddComponent<Camera> ();
		camera.gameObject.AddComponent<CameraSize> ();
		camera.gameObject.SendMessage ("Start");
		return camera;
	}

	public static CharacterClick Character (int number)
	{
		CharacterClick character = new GameObject ("Character").AddComponent<CharacterClick> ();
		// Set like an Inspector field before Start; ClickMe then selects this number as the level.
		character.number = number;
		character.gameObject.SendMessage ("Start");
		return character;
	}

	public static Exit_first_Page FirstPage ()
	{
		StartSkyAnim sky = new GameObject ("StartSkyAnim").AddComponent<StartSkyAnim> ();
		sky.SkyAnim = new GameObject ("SkyAnim");
		sky.Canvas_Ref = new GameObject ("Canvas");
		// The sky object gets Awake before the page exists, with SkyAnim and Canvas_Ref already
		// set.
		sky.gameObject.SendMessage ("Awake");
		Exit_first_Page page = new GameObject ("Exit").AddComponent<Exit_first_Page> ();
		page.Exit_Dialog = new GameObject ("Exit_Dialog");
		page.Exit_Dialog.SetActive (false);
		page.bg_Sounds = new GameObject ("bg_Sounds");
		page.gameObject.SendMessage ("Awake");
		return page;
	}

	// Escape down for one frame, let go for the next.
	public static void PressEscape (Exit_first_Page page)
	{
		// GetKeyDown is true only in the first of the two Updates, so Escape counts once.
		Input.keyDown = KeyCode.Escape;
		page.gameObject.SendMessage ("Update");
		Input.keyDown = KeyCode.None;
		page.gameObject.SendMessage ("Update");
	}

	public static randomAds Banners ()
	{
		randomAds ads = new GameObject ("Ads").AddComponent<randomAds> ();
		ads.block = new GameObject ("block");
		ads.ConnectMatch = new GameObject ("ConnectMatch");
		ads.connect4 = new GameObject ("connect4");
		ads.Anipop = new GameObject ("Anipop");
		ads.gameObject.SendMessage ("Start");
		return ads;
	}

	public static settingBtn Settings ()
	{
		GameObject sound = new GameObject ("SoundBase");
		sound.AddComponent<AudioSource> ();
		sound.AddComponent<SoundBase> ().click = new AudioClip { name = "click" };
		// Awake makes this SoundBase the static Instance before the settings button is built; the
		// clip is named click so PlayOneShot prints that name.
		sound.SendMessage ("Awake");
		settingBtn button = new GameObject ("SettingBtn").AddComponent<settingBtn> ();
		button.Setting = new GameObject ("Setting");
		// Scale (0, 0, 1) is the closed panel; the first click brings it to (1, 1, 1).
		button.Setting.transform.localScale = new Vector3 (0, 0, 1);
		button.gameObject.SendMessage ("Start");
		return button;
	}
}
