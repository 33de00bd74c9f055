using UnityEngine;

public class settingBtn : MonoBehaviour {

	public GameObject Setting;
	private bool isClosed;
	//string for share android sharing intent

	private string subject = "Hi....";
	private string body = "Play this amazing game., i loved this game... Download Now"; 

	// Use this for initialization
	void Start () {
		// True means the next click scales the panel up to full size.
		isClosed = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnSettingBtn_click()
	{
		SoundBase.Instance.GetComponent<AudioSource> ().PlayOneShot (SoundBase.Instance.click);
		if (isClosed) 
		{
			// Each scale takes one second, and isClosed flips at once, so a quick second click
			// reverses it.
			iTween.ScaleTo(Setting , iTween.Hash("x" , 1f ,"y" , 1f ,"time", 1f));

			isClosed = false;	
		}
		else 
		{
			iTween.ScaleTo(Setting , iTween.Hash("x" , 0f ,"y" , 0f ,"time", 1f));

			isClosed = true;	
		}
	}


	public void Share()
	{
		// Only works on Android, where it opens the share sheet with the plain-text subject and
		// body.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		// The share sheet is started from the Unity player's current activity.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}
}
