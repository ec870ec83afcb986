/*
 * Resets its transform to zero rotation on every enable, then spins it about its local z axis at
 * 90 degrees per second of scaled time, one full turn every 4 s.
 */
using UnityEngine;

public class RotationReset : MonoBehaviour {
    public Transform myTransform;

    void OnEnable()
    {
        myTransform.localEulerAngles = Vector3.zero;
    }

    void Update()
    {
        myTransform.Rotate(0, 0, -90 * Time.deltaTime);
    }
}
