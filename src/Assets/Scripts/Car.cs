/*
 * Drives the player: A and D fire lane-change animator triggers with a shared half-second lockout,
 * speed starts at 25 and rises every 50 seconds and is pushed to road segments, spawn triggers add
 * random segments ahead, and a death trigger pauses the game.
 */
using UnityEngine;

public partial class Car : MonoBehaviour {
    public GameObject[] level;
    float speed, timer, levelTimer;
    Animator animator;
    bool press;
    void Start() {
        animator = GetComponent < Animator > ();
        speed = 25;
    }
    void Update() {
        levelTimer += Time.deltaTime;
        if (Input.GetKeyDown(KeyCode.D) && !press) {
            animator.SetTrigger("right");
            press = true;
        } else if (press) {
            // Only this branch advances the lockout timer; the A branch below just reads it.
            timer += Time.deltaTime;
            if (timer > 0.5f) {
                press = false;
                timer = 0;
            }
        }
        if (Input.GetKeyDown(KeyCode.A) && !press) {
            animator.SetTrigger("left");
            press = true;
        } else if (press) {
            if (timer > 0.5f) {
                press = false;
                timer = 0;
            }
        }
        //level speed
        if (levelTimer > 50) {
            GameObject[] levels = GameObject.FindGameObjectsWithTag("level");
            // Speed steps 25, 30, 35 and so on, and is applied to every segment tagged level.
            speed += 5;
            for (int i = 0; i < levels.Length; i++) {
                levels[i].GetComponent < Road > ().speed = speed;
            }
            levelTimer = 0;
        }

    }
    void OnTriggerEnter(Collider other) {
        if (other.CompareTag("TriggerSpawn")) {
            // Random.Range(0, 7) excludes 7, so only the first seven prefabs are used.
            GameObject go = Instantiate(level[Random.Range(0, 7)], new Vector3(0, 0, transform.position.z + 65.5f), Quaternion.identity);
            go.tag = "level";
            go.GetComponent < Road > ().speed = speed;
        }
        if (other.CompareTag("death")) {
            Time.timeScale = 0;
        }

    }

}
