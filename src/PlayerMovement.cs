/*
 * Moves this object toward the mouse cursor in world space, at speed units per second, kept inside
 * a rectangle.
 */
using UnityEngine;

public partial class PlayerMovement : MonoBehaviour {
	public float speed, xMin, xMax, yMin, yMax;
	Vector3 _targetPos;

	void Start () {
		_targetPos = Vector3.zero;
	}
	
	void Update () {
		// The screen z is the object's depth from the camera, which ScreenToWorldPoint needs to
		// place the point.
		_targetPos.Set (Input.mousePosition.x, Input.mousePosition.y, this.transform.position.z - Camera.main.transform.position.z);
		_targetPos = Camera.main.ScreenToWorldPoint(_targetPos);
		// Clamps the target to xMin to xMax and yMin to yMax, and keeps the current z.
		_targetPos.Set (Mathf.Max ( Mathf.Min(_targetPos.x, xMax), xMin), Mathf.Max(Mathf.Min (_targetPos.y, yMax), yMin), transform.position.z);
		//if there's a difference
		if (transform.position != _targetPos) {
			transform.position = Vector3.MoveTowards(transform.position, _targetPos, speed * Time.deltaTime);
		}
	}
}
