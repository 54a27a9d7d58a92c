/*
 * Gives the Rigidbody a one-time rightward velocity of speed at start.
 */
using UnityEngine;

public partial class SimpleXMover : MonoBehaviour {
	public float speed;

	void Start () {
		Rigidbody r = GetComponent<Rigidbody> ();
		r.velocity = Vector3.right * speed;
	}
	
	void Update () {
	
	}
}
