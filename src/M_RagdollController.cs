/*
 * Pushes this object up and back once on start, waits 2.5 seconds, then spawns two effects at the
 * bone named "1012" (or at this transform). The second effect is dropped onto the ground below by
 * a raycast. The object then destroys itself.
 */
using UnityEngine;
using System.Collections;

public class M_RagdollController : MonoBehaviour
{
	public Rigidbody m_ForcePoint;
	public int UpForce;
	public int BackForce;
	
	private float playEffectTime = 2.5f;
	private string effectUpName = "common_18_repulse";
	private string effectDownName = "common_18_repulse01";
	
	// Use this for initialization
	IEnumerator Start ()
	{
		// Without a force point the coroutine stops here, so no effects spawn and the object is
		// never destroyed by it.
		if( m_ForcePoint == null ){
			yield break;
		}
		
		// 往上弹开
		Vector3 force = transform.up * UpForce - transform.forward * BackForce;
		m_ForcePoint.AddForce( force );
		
		yield return new WaitForSeconds( playEffectTime );
		
		// 播放特效1
		if( effectUpName != string.Empty ){
			GameObject effect = EffectGenerator.CreateEffectGameObject( effectUpName );
			if( effect != null ){
				Transform resPoint = TransformTool.SearchHierarchyForBone( transform, "1012" );
				if( resPoint == null ){
					resPoint = transform;
				}
				
				effect.transform.position = resPoint.position;
			}
		}
		
		// 播放特效2
		if( effectDownName != string.Empty ){
			GameObject effect = EffectGenerator.CreateEffectGameObject( effectDownName );
			if( effect != null ){				
				Transform resPoint = TransformTool.SearchHierarchyForBone( transform, "1012" );
				if( resPoint == null ){
					resPoint = transform;
				}
				
				RaycastHit hit;
				// Casting straight down from the bone places the second effect on whatever surface
				// is hit; if nothing is hit it stays at the bone.
				if( Physics.Raycast( resPoint.position, Vector3.down, out hit ) ){
					effect.transform.position = hit.point;
				}
				else{
					effect.transform.position = resPoint.position;
				}
			}
		}
		
		// Runs only after both effects are placed, since destroying the object would stop this
		// coroutine.
		Destroy( gameObject );
	}
}
