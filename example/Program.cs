// The start, in the engine's part: holds the left button with the mouse at screen point (X, Y),
// loads the scene, plays eight seconds at 60 frames and prints where each live object is.
using System.Linq;
using UnityEngine;

Input.mousePosition = new (float.Parse (args[0]), float.Parse (args[1]), 0);
Input.leftButton = true;
Time.deltaTime = 1 / 60f;
GameObject.scene.Add (new (new PlayerMovement { speed = 5, xMin = -8, xMax = 8, yMin = -4, yMax = 4 },
	new BulletShooter { bullet = Prefab (10, 9), positionOffset = Vector3.right, fireTime = 0.25f }));
GameObject.scene.Add (new (new EnemySpawner { enemy = Prefab (-3, -9), spawnTime = 1, spawnX = 9, spawnYMin = -4, spawnYMax = 4 }));
foreach (GameObject o in GameObject.scene.ToList ()) o.SendMessage ("Start");
for (int i = 0; i < 480; i++) {
	foreach (GameObject o in GameObject.scene.ToList ()) o.SendMessage ("Update");
	Rigidbody[] bodies = GameObject.scene.SelectMany (o => o.components.OfType<Rigidbody> ()).ToArray ();
	foreach (Rigidbody b in bodies) b.transform.position += b.velocity * Time.deltaTime;
	// A body touches what MoveTowards reaches within half a unit.
	foreach (GameObject o in GameObject.scene.Where (o => bodies.Any (b => b.gameObject != o
			&& Vector3.MoveTowards (b.transform.position, o.transform.position, 0.5f) == o.transform.position)).ToList ())
		o.SendMessage ("OnCollisionEnter", new Collision ());
}
foreach (GameObject o in GameObject.scene) System.Console.WriteLine ($"({o.transform.position.x:0.0}, {o.transform.position.y:0.0})");

static GameObject Prefab (float speed, float x) => new (new Rigidbody (), new SimpleXMover { speed = speed },
	new DieOnPosition { xPosition = x, greaterThan = speed > 0 }, new DieOnHit ());
