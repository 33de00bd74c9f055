/*
 * Only in the map scene, sets the orthographic size at start from screen height over width;
 * unlisted ratios leave it unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class CameraSize : MonoBehaviour {


    void Start()
    {
        if (SceneManager.GetActiveScene() == SceneManager.GetSceneByName("map"))
        {
            float cameraAspect = (float)Screen.height / Screen.width;
            // Rounding to two places lets the exact float comparisons below match; a 1080-wide,
            // 1920-high screen gives 1.7777, rounding to 1.78.
            cameraAspect = (float)Math.Round(cameraAspect, 2);

            // Each size is roughly four times its ratio.
            if (cameraAspect == 1.6f)
                this.GetComponent<Camera>().orthographicSize = 6.4f;
            else if (cameraAspect == 1.78f)
                this.GetComponent<Camera>().orthographicSize = 7.1f;
            else if (cameraAspect == 1.5f)
                this.GetComponent<Camera>().orthographicSize = 6f;
            else if (cameraAspect == 1.33f)
                this.GetComponent<Camera>().orthographicSize = 5.34f;
            else if (cameraAspect == 1.67f)
                this.GetComponent<Camera>().orthographicSize = 6.68f;
            else if (cameraAspect == 1.25f)
                this.GetComponent<Camera>().orthographicSize = 5f;
        }
    }
}
