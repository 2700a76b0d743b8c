using UnityEngine;

public partial class PoliceCar : MonoBehaviour {
    public GameObject police;
    public Transform player;
    public Vector3 vec;
    float timer, timer1;
    // Update is called once per frame
    void Update() {
        timer += Time.deltaTime;
        if (timer > 5) {
            timer1 += Time.deltaTime;
            GameObject GO = Instantiate(police, new Vector3(player.position.x, player.position.y, player.position.z - 3), Quaternion.Euler(vec));
            if (timer1 < 30f) {
                GO.transform.position = new Vector3(player.position.x, player.position.y, player.position.z - 3);
            }
            timer = 0;
        }
    }
}
