/*
 * Decides whether the car wins or fails the level from its trigger contacts. Overlapping "second"
 * and slowing to rest saves progress; touching anything else that isn't tagged "ter" or named
 * "col_action" fails the level. Either outcome hides the second spot and the wheel, spawns
 * "housead", mutes audio and freezes time.
 */
using UnityEngine;

public class ParkingSpot : MonoBehaviour {
	public bool first_parked;
	public bool second_parked;
	public Save_score saves;
	public bool car_parked;
	public GameObject wheel_obj;
	public GameObject people;

	private GameObject UI_target;
	private GameObject ps1;
	private GameObject ps2;

	public UISprite yourSprite;
	public float targetTime = 3.0f;


	void Start () {	
		saves.people_on = true;

		UI_target = GameObject.Find ("counter");
		yourSprite = UI_target.GetComponent<UISprite>();
		yourSprite.spriteName = ("NONE");
	
	}
	void Update () {
		// car_parked is set on success, so this block runs only once.
		if (second_parked && !car_parked && saves.people_on && !saves.level_failed) {
			// A car rolling through the spot faster than 1 unit per second does not count as
			// parked.
			if(rigidbody.velocity.magnitude<1.0f){
				AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
				AdmobAd.Instance().LoadInterstitialAd();
				ps2 = GameObject.Find ("parking_spot2");
				ps2.SetActive(false);
				wheel_obj = GameObject.Find ("Wheely");
				wheel_obj.SetActive(false);
				Object.Instantiate(Resources.Load("housead"));
				audio.mute = true;
				Time.timeScale = 0f;
				car_parked = true;

				saves.save_progress();
			}
		}
	}
	void OnTriggerStay (Collider other){
		if (other.name == "second") {
			second_parked = true;
		} else {
			// OnTriggerStay fires on every physics step, so checking level_failed keeps the
			// failure from running more than once.
			if(other.tag != "ter" && other.name != "col_action" && !saves.level_failed){	
				saves.level_failed = true;
			
				AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
				AdmobAd.Instance().LoadInterstitialAd();
				ps2 = GameObject.Find ("parking_spot2");
				ps2.SetActive(false);
				wheel_obj = GameObject.Find ("Wheely");
				wheel_obj.SetActive(false);
				Object.Instantiate(Resources.Load("housead"));
				audio.mute = true;
				GameObject.Find ("Action_cam").SetActive(false);
				Time.timeScale = 0f;
			}

			if(other.name == "col_action"){	
			saves.action_time = true;
			}

			
		}
		

	}
	/// <summary>
	/// Clearing the flag on exit means the car must still be inside the spot when it stops.
	/// </summary>
	void OnTriggerExit (Collider other){
		if (other.name == "second") {
			second_parked = false;
		}

	}
	void OnGUI () {
	}
}
