/*
 * On enable, shows this object's first child when its saved PlayerPrefs flag is 0, else hides it;
 * the object's name selects the key.
 */
using UnityEngine;

public class AudioSettingsUI : MonoBehaviour {
    
    void OnEnable()
    {
        GameObject indicator = transform.GetChild(0).gameObject;
        if (name == "MusicOff")
        {
            // GetInt returns 0 for an unset key, so the child shows before any value is saved.
            if (PlayerPrefs.GetInt("Music") == 0)
            {
                indicator.SetActive(true);
            }
            else
            {
                indicator.SetActive(false);
            }
        }
        else if (name == "SoundOff")
        {
            if (PlayerPrefs.GetInt("Sound") == 0)
            {
                indicator.SetActive(true);
            }
            else
            {
                indicator.SetActive(false);
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
