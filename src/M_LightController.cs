/*
 * Flickers the attached Light by setting a random intensity and then rescheduling itself after a
 * random delay.
 */
using UnityEngine;

public class M_LightController : MonoBehaviour {
    public float m_IntensityMax = 1.0f;
    public float m_IntensityMin = 0f;
    public float m_TwinkleTimeMin = 0f;
    public float m_TwinkleTimeMax = 1f;
    private Light m_Light = null;

	// Use this for initialization
	void Start () {
        m_Light = gameObject.GetComponent<Light>();
        setIntensity();
	}

    private void setIntensity()
    {
        // Cancelling first leaves only one pending call.
        CancelInvoke();
        m_Light.intensity = Random.Range(m_IntensityMin, m_IntensityMax);
        Invoke("setIntensity", Random.Range(m_TwinkleTimeMin, m_TwinkleTimeMax));
    }
}
