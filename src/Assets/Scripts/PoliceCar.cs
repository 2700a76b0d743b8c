/*
 * Every 5 seconds, spawns a police object 3 units behind the player, rotated by the Euler angles
 * in vec.
 */
using UnityEngine;

public partial class PoliceCar : MonoBehaviour {
    public GameObject police;
    public Transform player;
    public Vector3 vec;
    float timer, chaseTimer;
    // Update is called once per frame
    void Update() {
        timer += Time.deltaTime;
        if (timer > 5) {
            // On each spawn, chaseTimer gains only the current frame's delta, not the full 5
            // seconds.
            chaseTimer += Time.deltaTime;
            GameObject GO = Instantiate(police, new Vector3(player.position.x, player.position.y, player.position.z - 3), Quaternion.Euler(vec));
            if (chaseTimer < 30f) {
                GO.transform.position = new Vector3(player.position.x, player.position.y, player.position.z - 3);
            }
            timer = 0;
        }
    }
}
