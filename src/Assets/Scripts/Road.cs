using UnityEngine;

public partial class Road : MonoBehaviour {
    public float speed;
    float timer;
    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        transform.Translate(transform.forward * speed * Time.deltaTime * -1);
        timer += Time.deltaTime;
        // The segment is destroyed 20 seconds after its first Update. At speed 25 it has moved 500
        // units by then.
        if (timer > 20) {
            Destroy(this.gameObject);
        }

    }
}
