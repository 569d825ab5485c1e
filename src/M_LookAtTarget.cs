/*
 * Each frame, turns toward the target given to setTarget, using its current up axis.
 */
using UnityEngine;

public class M_LookAtTarget : MonoBehaviour {

    private Transform target;

    public void setTarget(Transform target) {
        this.target = target;
    }

    void Update() {
        if (target == null) {
            return;
        }
        transform.LookAt(target, transform.up);
    }
}
