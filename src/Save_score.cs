/*
 * Holds per-level flags and records the next level index in PlayerPrefs.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {
	public bool people_on;
	public bool level_failed;
	public bool action_time;

	public void save_progress () {
		PlayerPrefs.SetInt ("level", Application.loadedLevel + 1);
	}
}
