// The example: plays the engine's part for the first page and the map, presses the buttons and
// prints what each job gave.
using UnityEngine;
using UnityEngine.SceneManagement;

// The saved value is set before Marker runs, because the marker's state is fixed while OnEnable is
// delivered; Sound is never set here, so it reads as 0.
PlayerPrefs.SetInt ("Music", 1);
Debug.Log ("Off marker shown: MusicOff " + Scenes.Marker ("MusicOff").activeSelf + ", SoundOff " + Scenes.Marker ("SoundOff").activeSelf);

// Loaded first because the camera resizes only in the scene named map; elsewhere it keeps size 5.
SceneManager.LoadScene ("map");
Debug.Log ("Map camera size at 1080x1920: " + Scenes.MapCamera (1080, 1920).orthographicSize);
Scenes.Character (3).ClickMe ();
Debug.Log ("Selected level: " + LevelsMap.SelectedLevel);

Exit_first_Page page = Scenes.FirstPage ();
// Escape is down for one Update and up for the next, so the canvas should hold one sky animation.
Scenes.PressEscape (page);
Debug.Log ("Exit dialog shown: " + page.Exit_Dialog.activeSelf + "; sky animations under the canvas: " + StartSkyAnim.instance.Canvas_Ref.transform.childCount);
page.Close_Button (page.Exit_Dialog);
Debug.Log ("Exit dialog shown after Close_Button: " + page.Exit_Dialog.activeSelf);
page.Exit_Yes ();

randomAds ads = Scenes.Banners ();
// One banner is expected to be active, so a single name prints.
foreach (GameObject banner in new GameObject[] { ads.block, ads.ConnectMatch, ads.connect4, ads.Anipop })
	if (banner.activeSelf)
		Debug.Log ("Banner shown: " + banner.name);
ads.blockLink ();
ads.ConnectMatch_Link ();
ads.Connect4_Link ();
ads.AnipopLink ();

settingBtn settings = Scenes.Settings ();
settings.OnSettingBtn_click ();
Debug.Log ("Settings panel scale: " + settings.Setting.transform.localScale);
// The second click returns the panel to scale (0, 0, 1).
settings.OnSettingBtn_click ();
Debug.Log ("Settings panel scale: " + settings.Setting.transform.localScale);
settings.Share ();
