/*
 * Destroys this object on its first collision with anything.
 */
using UnityEngine;

public class DieOnHit : MonoBehaviour {

	void OnCollisionEnter(Collision c) {
		Destroy (this.gameObject);
	}
}
