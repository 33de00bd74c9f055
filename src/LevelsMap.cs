/*
 * Holds the last level number passed to OnLevelSelected in one static field.
 */
using UnityEngine;

public class LevelsMap : MonoBehaviour {

	public static int SelectedLevel;

	public static void OnLevelSelected (int number) {
		SelectedLevel = number;
	}
}
