/*
 * On Start, applies one explosion force from this object's position to every collider with a
 * rigidbody inside m_Radius; colliders without a rigidbody are skipped.
 */
using UnityEngine;

public class M_AddExplosionForce : MonoBehaviour {
	
	public float m_Radius=5.0F;
	public float m_Power=10.0F;
	public float m_UpwardsModifier=10.0F;
	
	// Use this for initialization
	void Start () {
		 Vector3 explosionPos=transform.position;
     	 Collider[] colliders=Physics.OverlapSphere(explosionPos, m_Radius);
    	 foreach (Collider hit in colliders) {
        	 if (!hit)
            	continue;
         if (!hit.rigidbody)
            continue;
         hit.rigidbody.AddExplosionForce(m_Power, explosionPos, m_Radius,m_UpwardsModifier);
    }
	}
}
