/*
 * Spawns an enemy every spawnTime seconds at x spawnX, a random y between spawnYMin and spawnYMax,
 * and z 0.
 */
using UnityEngine;

public partial class EnemySpawner : MonoBehaviour {
	public GameObject enemy;
	public float spawnTime, spawnX, spawnYMin, spawnYMax;
	float _timeToSpawn;

	void Start () {
		// Starting at zero makes the first enemy appear on the first frame.
		_timeToSpawn = 0.0f;
	}
	
	void Update () {
		_timeToSpawn -= Time.deltaTime;
		if (_timeToSpawn <= 0) {
			Instantiate (enemy, new Vector3 (spawnX, Random.Range (spawnYMin, spawnYMax), 0), Quaternion.identity);
			_timeToSpawn = spawnTime;
		}
	}
}
