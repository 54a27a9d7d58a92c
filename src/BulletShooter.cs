/*
 * Fires copies of bullet at an offset while the left mouse button is held, at most once per
 * fireTime.
 */
using UnityEngine;

public partial class BulletShooter : MonoBehaviour {
	public GameObject bullet;
	public Vector3 positionOffset;
	public float fireTime;
	float _timeToFire;

	void Start () {
		_timeToFire = 0.0f;
	}
	
	void Update () {
		// This counts down even while the button is up, so a new press after a pause fires at
		// once.
		_timeToFire -= Time.deltaTime;
		if (Input.GetMouseButton (0)) {
			if (_timeToFire <= 0) {
				Instantiate (bullet, transform.position + positionOffset, Quaternion.identity);
				_timeToFire = fireTime;
			}
		}
	}
}
