using UnityEngine;

public partial class OtherCars : MonoBehaviour {
    public float random;
    void Start() {
        // Float range, so speed lies in [2, 17).
        random = Random.Range(2f, 17f);
    }

    // Update is called once per frame
    void Update() {
        transform.Translate(transform.forward * random * Time.deltaTime * -1);
    }
    void OnTriggerEnter(Collider other) {
        if (other.CompareTag("car")) { //carga q menos kiera ese va
            // On touching another car, both settle on the slower speed, so neither overtakes.
            if (other.GetComponent < OtherCars > ().random < random) {
                random = other.GetComponent < OtherCars > ().random;
            }
        }
        if (other.CompareTag("policestop")) {
            random = 0;
        }
    }
}
