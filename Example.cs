// The start: does the engine's part for src/, one move a line from standard input.
using System.Linq;
using UnityEngine;

// Only the clone enters the scene and receives Start; the object passed in stays outside the
// scene.
GameObject Add(GameObject go) => Object.Instantiate(go, new Vector3(), Quaternion.identity);
void Frame() {
    // Each frame is a fixed 50-frames-per-second step scaled by timeScale, so at a timeScale of
    // 0.5 a frame advances 0.01.
    Time.deltaTime = 0.02f * Time.timeScale;
    // Iterates a snapshot so that Update may add or destroy objects mid-loop.
    foreach (GameObject go in Object.scene.ToArray()) go.SendMessage("Update");
    // A key press lasts for one frame only.
    Input.key = null;
}

// This object is never added to the scene; all seven of Car's level entries point to this
// template.
GameObject road = new GameObject("level", new Road());
GameObject player = Add(new GameObject("Player", new Car { level = Enumerable.Repeat(road, 7).ToArray() }, new Animator()));
Add(new GameObject("level", new Road { speed = 25 }));
Add(new GameObject(null, new PoliceCar { player = player.transform, police = new GameObject("policestop", new Collider()) }));
Add(new GameObject("TriggerSpawn", new Collider()));
Add(new GameObject("death", new Collider()));
Add(new GameObject("car", new Collider(), new OtherCars()));
Add(new GameObject("car", new Collider(), new OtherCars()));

for (string move; (move = System.Console.ReadLine()) != null;) {
    if (float.TryParse(move, out float seconds)) {
        // Runs fifty frames per second, so an input of 1.5 runs 75 frames.
        for (int i = 0; i < seconds * 50; i++) Frame();
    } else if (move == "a" || move == "d") {
        Input.key = move == "a" ? KeyCode.A : KeyCode.D;
        Frame();
    } else {
        foreach (GameObject go in Object.scene.ToArray()) {
            foreach (GameObject other in Object.scene.ToArray()) {
                // Each object other than the tagged one gets one call per tagged collider, so with
                // two cars every non-car object gets two calls.
                if (other != go && other.tag == move && other.GetComponent<Collider>() is Collider c) go.SendMessage("OnTriggerEnter", c);
            }
        }
    }
    System.Console.WriteLine($"{player.GetComponent<Animator>().trigger} time {Time.timeScale}: " + string.Join(" ", Object.scene.Where(go => go.tag != null).Select(go => $"{go.tag}@{go.transform.position.z}:{go.GetComponent<Road>()?.speed ?? go.GetComponent<OtherCars>()?.random}")));
}
