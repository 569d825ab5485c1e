/*
 * Whenever the default animation stops, spawns a new copy of the effect prefab at this object's
 * position and rotation and plays the animation once more, so effect and animation repeat
 * together.
 */
using UnityEngine;

public class AnimationDemo : MonoBehaviour {
	
	public GameObject m_Effect;										// 特效prefab
	private GameObject m_CurrentEffect;								// 當前播放特效
	
	private void Start()
	{
	}
	
	private void Update()
	{
		if (animation.isPlaying)													// 動畫還沒播放完，跳出
			return;
		PlayAnimation();
	}
	
	private void PlayAnimation()												// 播放
	{
		m_CurrentEffect = (GameObject)Instantiate(m_Effect);					// 透過創建實例取得特效
		m_CurrentEffect.transform.position = transform.position;
		m_CurrentEffect.transform.rotation = transform.rotation;
		
		animation.Play();														// 角色開始播放動畫
		animation.wrapMode = WrapMode.Once;
	}
}
