/*
 * Plays an enter clip and an exit clip on the assigned Animation when an object tagged Player
 * enters or leaves this trigger. Unless m_IsLoop is set, each clip plays at most once.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class M_AnimationTrigger_Public : MonoBehaviour
{
    public bool m_IsLoop = false;
    public Animation m_AnimationObject = null;
    public AnimationClip m_EnterAnimation = null;
    public AnimationClip m_ExitAnimation = null;

    private bool m_EnterHasTriggered = false;
    private bool m_ExitHasTriggered = false;

    private void Awake()
    {
        m_EnterHasTriggered = false;
        m_ExitHasTriggered = false;

        // The required Rigidbody is kept still, free of gravity and physics, while still allowing
        // trigger callbacks.
        rigidbody.useGravity = false;
        rigidbody.isKinematic = true;
    }

    private void Start()
    {
        //makesure animation object is existed
        if (m_AnimationObject == null)
        {
            enabled = false;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag != "Player")
            return;

        // Enter and exit are latched separately, so one can still fire after the other has been
        // used up.
        if (!m_IsLoop && m_EnterHasTriggered)
            return;

        if (m_AnimationObject == null)
            return;

        if (m_EnterAnimation == null)
            return;

        m_EnterHasTriggered = true;
        // Play looks the clip up by name, so the clip must also be listed on that Animation.
        m_AnimationObject.Play(m_EnterAnimation.name);
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag != "Player")
            return;

        if (!m_IsLoop && m_ExitHasTriggered)
            return;

        if (m_AnimationObject == null)
            return;

        if (m_ExitAnimation == null)
            return;

        m_ExitHasTriggered = true;
        m_AnimationObject.Play(m_ExitAnimation.name);
    }
}
