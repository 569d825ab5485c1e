/*
 * Spawns the effect prefab and drives it from an iGUI panel. Start stops and clears every child
 * particle system and animation, and takes the longest particle duration or clip length as the
 * slider maximum. It also wires the two buttons. Play restarts everything, plays the clip at this
 * object's position, and runs a coroutine that advances the slider while anything is playing.
 * Simulate poses everything at the slider's time, and Update prints the slider value with two
 * decimals.
 */
using UnityEngine;
using System.Collections;
using iGUI;

public class Effect_Sound_Demo : MonoBehaviour
{
	//other member
	public GameObject m_EffectPrefab;
	public AudioClip m_AudioClip;
	private GameObject m_Effect;
	private ParticleSystem[] m_ParticleSystems;
	private Animation[] m_Animations;
	private iGUICode_Sound_UnitTest m_UICode;
	/// <summary>
	/// Starts at 0, so with no particle systems or clips the slider maximum stays 0.
	/// </summary>
	private float maxtime;
	
	void Awake()
	{
	}
	
	void Start()
	{
		// Without a prefab, the arrays and UI reference stay unset and the buttons are never
		// wired.
		if(m_EffectPrefab==null)
		{
			return;
		}
		
		m_Effect=Instantiate(m_EffectPrefab) as GameObject;
		if(m_Effect==null)
		{
			return;
		}
		
		m_ParticleSystems=m_Effect.GetComponentsInChildren<ParticleSystem>();
		if(m_ParticleSystems!=null)
		{
			foreach(ParticleSystem particleSystem in m_ParticleSystems)
			{
				particleSystem.Stop();
				particleSystem.Clear();
				if(particleSystem.duration>maxtime)
				{
					maxtime=particleSystem.duration;
				}
			}
		}
		
		m_Animations=m_Effect.GetComponentsInChildren<Animation>();
		if(m_Animations!=null)
		{
			foreach(Animation animation in m_Animations)
			{
				animation.Stop();
				if(animation.clip==null)
				{
					continue;
				}
				if(animation.clip.length>maxtime)
				{
					maxtime=animation.clip.length;
				}
			}
		}
		
		m_UICode=iGUICode_Sound_UnitTest.getInstance();
		m_UICode.floatHorizontalSlider1.value=0;
		m_UICode.floatHorizontalSlider1.max=maxtime;
		m_UICode.playEffectButton.clickCallback=PlayButtonClickCallback;
		m_UICode.SimulateEffectButton.clickCallback=SimulateuttonClickCallback;
	}
	
	void PlayButtonClickCallback(iGUIElement caller)
	{
		if(m_ParticleSystems!=null)
		{
			foreach(ParticleSystem particleSystem in m_ParticleSystems)
			{
				particleSystem.Stop();
				particleSystem.Clear();
				particleSystem.Play();
			}
		}
		
		if(m_Animations!=null)
		{
			foreach(Animation animation in m_Animations)
			{
				animation.Stop();
				animation.Play();
			}
		}
		
		PlaySound();
		
		// Stopping any running counter first keeps two coroutines from adding deltaTime to the
		// slider in the same frame.
		StopAllCoroutines();
		StartCoroutine(TimeCounter());
	}
	
	void PlaySound()
	{
		if(m_AudioClip==null)
		{
			return;
		}
		
		AudioSource.PlayClipAtPoint(m_AudioClip,transform.position);
	}
	
	IEnumerator TimeCounter()
	{
		m_UICode.floatHorizontalSlider1.value=0;
		// Ends once no animation and no particle system reports playing, so the slider keeps the
		// elapsed time it reached.
		while(IsAnimationPlaying()||IsParticleSystemPlaying())
		{
			m_UICode.floatHorizontalSlider1.value+=Time.deltaTime;
			yield return 0;
		}
	}
	
	bool IsAnimationPlaying()
	{
		if(m_Animations!=null)
		{
			foreach(Animation animation in m_Animations)
			{
				if(animation.isPlaying)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	bool IsParticleSystemPlaying()
	{
		if(m_ParticleSystems!=null)
		{
			foreach(ParticleSystem particleSystem in m_ParticleSystems)
			{
				if(particleSystem.isPlaying)
				{
					return true;
				}
			}
		}
		return false;
	}
	
	void SimulateuttonClickCallback(iGUIElement caller)
	{
		Sample();
	}
	
	void Sample()
	{
		if(m_ParticleSystems!=null)
		{
			foreach(ParticleSystem particleSystem in m_ParticleSystems)
			{
				particleSystem.Stop();
				particleSystem.Clear();
				// Clearing before Simulate restarts the system from zero, so it shows its state at
				// the slider time clamped to its duration; a slider at 3.5 on a 2-second system
				// simulates 2 seconds.
				particleSystem.Simulate(Mathf.Clamp(m_UICode.floatHorizontalSlider1.value,0,particleSystem.duration));
			}
		}
		
		if(m_Animations!=null)
		{
			foreach(Animation animation in m_Animations)
			{
				animation.Stop();
				if(animation.clip==null)
				{
					continue;
				}
				animation[animation.clip.name].time=Mathf.Clamp(m_UICode.floatHorizontalSlider1.value,0,animation[animation.clip.name].length);
				animation[animation.clip.name].weight=1;
				// The state is enabled at full weight only so Sample poses the object at that
				// time, then disabled so it does not play on from there.
				animation[animation.clip.name].enabled=true;
				animation.Sample();
				animation[animation.clip.name].enabled=false;
			}
		}
	}
	
	void Update()
	{
		m_UICode.TimeLabel.label.text=m_UICode.floatHorizontalSlider1.value.ToString("f2");
	
		if(m_Effect==null)
		{
			return;
		}
	}
}
