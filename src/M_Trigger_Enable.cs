/*
 * Switches a set of GameObjects, with their children, on or off some seconds after a Player-tagged
 * collider enters or leaves this trigger. Enter and exit each have their own action and delay, and
 * None skips that event.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(Rigidbody))]
public class M_Trigger_Enable : MonoBehaviour {
	
	public enum Enum_Active{
		None,
		Enable,
		Disable}
	
	public GameObject[] m_GameObjects;
	
	public Enum_Active m_EnterAction;
	public float m_EnterActionTime;
	public Enum_Active m_ExitAction;
	public float m_ExitActionTime;	
	
	/// <summary>
	/// The required Rigidbody is made kinematic and gravity-free, so it still yields trigger events
	/// without being moved by physics.
	/// </summary>
	private void Awake(){
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
	}
	
	IEnumerator OnTriggerEnter(Collider other){
		if (other.tag != "Player")  yield break;
		if (m_EnterAction == Enum_Active.None) yield break;
		
		// The delay runs inside this trigger's own coroutine, so overlapping entries each apply
		// the action after their own wait.
		yield return new WaitForSeconds(m_EnterActionTime);
		
		foreach (GameObject obj in m_GameObjects){
			if (m_EnterAction == Enum_Active.Enable)	obj.SetActiveRecursively(true);
			else if (m_EnterAction == Enum_Active.Disable) obj.SetActiveRecursively(false);
		}
		
	}
	
	IEnumerator OnTriggerExit(Collider other){
		if (other.tag != "Player")  yield break;
		
		if (m_ExitAction == Enum_Active.None) yield break;
		
		yield return new WaitForSeconds(m_ExitActionTime);
		
		foreach (GameObject obj in m_GameObjects){
			if (m_ExitAction == Enum_Active.Enable)	obj.SetActiveRecursively(true);
			else if (m_ExitAction == Enum_Active.Disable) obj.SetActiveRecursively(false);
		}
	}
}
