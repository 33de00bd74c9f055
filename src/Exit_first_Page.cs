/*
 * Pressing Escape spawns a sky animation under a shared canvas and shows an exit dialog, whose
 * buttons hide a given object or quit; background sounds persist across scene loads.
 */
using UnityEngine;

public class Exit_first_Page : MonoBehaviour
{
    public GameObject Exit_Dialog;

    public GameObject bg_Sounds;
    private void Awake()
    {
        DontDestroyOnLoad(bg_Sounds);
    }
    // Update is called once per frame
    void Update()
    {
       if (Input.GetKeyDown(KeyCode.Escape))
        {
          // Needs StartSkyAnim.instance set before Escape is pressed; each press adds another
          // animation.
          GameObject skyanim =  Instantiate(StartSkyAnim.instance.SkyAnim, transform.position, transform.rotation);
            skyanim.transform.SetParent(StartSkyAnim.instance.Canvas_Ref.transform, false);
            Exit_Dialog.SetActive(true);
        }
    }

    public void Close_Button(GameObject WantToClose) {

        WantToClose.SetActive(false);
    }

    public void Exit_Yes() {
     Application.Quit();
        }



}
