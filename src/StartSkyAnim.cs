/*
 * Exposes the most recently awakened instance statically, holding two scene object references.
 */
using UnityEngine;

public class StartSkyAnim : MonoBehaviour
{
	public static StartSkyAnim instance;
	public GameObject SkyAnim;
	public GameObject Canvas_Ref;
	private void Awake()
	{ 
		instance = this; 
	}

}
