/*
 * On start, hides four promo objects, picks one at random, and shows it after a zero-second wait;
 * four public methods each open a store page.
 */
using UnityEngine;
using System.Collections;

public class randomAds : MonoBehaviour 
{
	public GameObject block;

	public GameObject ConnectMatch;
	public GameObject connect4;
	public GameObject Anipop;

	void Start () 
	{
		block.SetActive (false);

		ConnectMatch.SetActive (false);
		connect4.SetActive (false);
		Anipop.SetActive (false);

		// Integer Random.Range excludes the upper bound, so i is 1 to 4, one value per switch
		// case; for example, 3 shows only connect4.
		int i = Random.Range (1, 5);
		print ("random are: " + i);

		StartCoroutine (Generate (i));
	}

	IEnumerator Generate(int num)
	{
		// A zero-second wait defers the switch to a later frame, so all four objects stay hidden
		// until then.
		yield return new WaitForSeconds (0);

		// Each case sets all four objects explicitly, so exactly one stays active whatever the
		// previous state.
		switch(num)
		{
		
		case 1:
			block.SetActive (true);
			ConnectMatch.SetActive (false);
			connect4.SetActive (false);
			Anipop.SetActive (false);
			Debug.Log ("Block enable");
			break;

		case 2:
			block.SetActive (false);
			ConnectMatch.SetActive (true);
			connect4.SetActive (false);
			Anipop.SetActive (false);
			Debug.Log ("hexa enable");
			break;

		case 3:
			block.SetActive (false);
			ConnectMatch.SetActive (false);
			connect4.SetActive (true);
			Anipop.SetActive (false);
			Debug.Log ("nine enable");
			break;  


		case 4:
			block.SetActive (false);
			ConnectMatch.SetActive (false);
			connect4.SetActive (false);
			Anipop.SetActive (true);
			Debug.Log ("anipop enable");
			break;


		}


	}
	
	public void blockLink()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.studio.blockgame");
	}
	public void ConnectMatch_Link()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.studio.pairgame");
	}
	public void Connect4_Link()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.studio.fourinrow");
	}
	public void AnipopLink()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.partner.matchgame");
	}
}
