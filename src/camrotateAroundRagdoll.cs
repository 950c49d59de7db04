/*
 * Orbits the target about a vertical line, speed degrees per second, facing it each frame.
 */
using UnityEngine;

public class camrotateAroundRagdoll : MonoBehaviour {
	public Transform target;
	public float speed = 30;

	void Update () {
		transform.RotateAround (target.position, Vector3.up, speed * Time.deltaTime);
		transform.LookAt (target);
	}
}
