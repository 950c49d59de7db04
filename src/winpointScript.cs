/*
 * Raises static LeveWin when a Player-tagged collider enters; Start resets it to false.
 */
using UnityEngine;

public class winpointScript : MonoBehaviour {
	public static bool LeveWin;

	void Start () {
		LeveWin = false;
	}

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "Player") {
			LeveWin = true;
		}
	}
}
