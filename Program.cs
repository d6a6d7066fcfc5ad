// Plays the engine's part in a level; each argument is a collider that the car passes (name:speed) or stays in (name).
using UnityEngine;

class Program {
	static void Main (string[] args) {
		new GameObject ("counter").components.Add (new UISprite ());
		new GameObject ("parking_spot2");
		new GameObject ("Wheely");
		new GameObject ("Action_cam");
		ParkingSpot car = new ParkingSpot ();
		car.saves = new Save_score ();
		car.rigidbody = new Rigidbody ();
		car.audio = new AudioSource ();
		car.SendMessage ("Start");

		foreach (string step in args) {
			string[] parts = step.Split (':');
			Collider other = new Collider { name = parts[0], tag = parts[0] };
			// Physics stops while the game is paused; Update goes on.
			if (Time.timeScale > 0) {
				car.SendMessage ("OnTriggerStay", other);
			}
			if (parts.Length < 2) {
				continue;
			}
			car.rigidbody.velocity.magnitude = float.Parse (parts[1]);
			car.SendMessage ("Update");
			car.SendMessage ("OnTriggerExit", other);
		}
		System.Console.WriteLine ("counter {0}, action {1}, parked {2}, failed {3}, level {4}", car.yourSprite.spriteName, car.saves.action_time, car.car_parked, car.saves.level_failed, PlayerPrefs.GetInt ("level"));
	}
}
