/*
 * Each frame closes speed times deltaTime of the gap to target plus offset, then faces the target.
 */
using UnityEngine;

public class CamSmoothFollowPlayer : MonoBehaviour {
	public Transform target;
	public Vector3 offset = new Vector3 (0, 3, -6);
	public float speed = 2;

	void Update () {
		transform.position = Vector3.Lerp (transform.position, target.position + offset, speed * Time.deltaTime);
		transform.LookAt (target);
	}
}
