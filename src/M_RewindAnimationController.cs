/*
 * Plays or reverses one clip per numbered step. Trigger clamps the step, plays that step's clip
 * forward when moving up from the current step, otherwise backward, and then remembers the step.
 */
using UnityEngine;
using System.Collections.Generic;

public class M_RewindAnimationController : MonoBehaviour
{
	private int currentNumber = 0;
	public int minNumber = 0;
	public int maxNumber = 0;
	
	public Animation m_Animation;
	public List<AnimationClip> m_Clips;
	
	void Start()
	{
	}
	
	public void Trigger( int index ){
		// E.g. with min 0 and max 3, Trigger(5) becomes 3; the result also indexes m_Clips, so the
		// list needs entries up to maxNumber.
		index = Mathf.Clamp( index, minNumber, maxNumber );
		
		if( index == minNumber ){
			// At the lowest step a repeat trigger (current equal to index) plays forward, while at
			// other steps a repeat rewinds.
			if( currentNumber <= index ){
				PlayAnimation( index );
			}
			else{
				RewindAnimation( index );
			}
			currentNumber = index;
		}
		else if( index == maxNumber ){
			if( currentNumber < index ){
				PlayAnimation( index );
			}
			else{
				RewindAnimation( index );
			}
		}
		else{
			if( currentNumber < index ){
				PlayAnimation( index );
			}
			else{
				RewindAnimation( index );
			}
		}
		
		currentNumber = index;
	}
	
	void PlayAnimation( int index ){
		string clipName = m_Clips[index].name;
		
		m_Animation[clipName].speed = 1.0f;
		m_Animation[clipName].time = 0;
		
		m_Animation.Play( clipName );
	}
	
	void RewindAnimation( int index ){
		string clipName = m_Clips[index].name;
		
		m_Animation[clipName].speed = -1.0f;
		// Negative speed starting at the clip's end plays it backward to its start.
		m_Animation[clipName].time = m_Clips[index].length;
		
		m_Animation.Play( clipName );
	}
}
