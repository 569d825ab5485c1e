/*
 * Shifts the effect by m_StartPosition along its own axes and then destroys it after m_LifeTime
 * seconds. When m_LifeTime is zero or less, it is destroyed once its Animation stops playing.
 */
using System.Collections;
using UnityEngine;

public class M_DestroyHitEffect : MonoBehaviour {
    public Vector3 m_StartPosition;
    public float m_LifeTime = 0.5f;
    private float m_DelayTime = 0.1f;

    IEnumerator Start() {
        transform.position += transform.TransformDirection(m_StartPosition);
        yield return StartCoroutine(DestroyObj());
    }

    IEnumerator DestroyObj () {
        if (m_LifeTime > 0f) {
            yield return new WaitForSeconds(m_LifeTime);
            Destroy(gameObject);
        }
        else {
            // With no Animation and no positive lifetime, the object is left alive.
            if (!animation) {
                StopAllCoroutines();
                yield break;
            }

            while (animation.isPlaying) {
                yield return new WaitForSeconds(m_DelayTime);
            }

            Destroy(gameObject);
        }
    }
}
