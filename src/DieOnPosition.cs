/*
 * Destroys this object once its x position passes xPosition, in the direction greaterThan chooses.
 */
using UnityEngine;

public partial class DieOnPosition : MonoBehaviour {
	public bool greaterThan;
	public float xPosition;

	public DieOnPosition () {
		greaterThan = true;
	}

	void Update () {
		// At exactly xPosition neither branch destroys.
		if (greaterThan == true) {
			if (transform.position.x > xPosition) {
				Destroy (gameObject);
			}
		}
		else if (greaterThan == false) {
			if (transform.position.x < xPosition) {
				Destroy (gameObject);
			}
		}
	}
}
