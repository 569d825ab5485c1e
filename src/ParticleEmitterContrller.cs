/*
 * Turns the child particle emitters on while the Animation is playing "idle" and off otherwise.
 * isEmitFlag keeps the last state, so the emitters are switched only when that state changes.
 */
using UnityEngine;

public class ParticleEmitterContrller : MonoBehaviour {
	private Animation ani;
	private ParticleEmitter[] emitters;
	private bool isEmitFlag;

	// Use this for initialization
	void Start () {
		ani = GetComponent<Animation>();
		emitters = GetComponentsInChildren<ParticleEmitter>();
	}
	
	// Update is called once per frame
	void Update () {
		if(ani.IsPlaying("idle") && !isEmitFlag){
			emitterControl(true);	
		}else if (!ani.IsPlaying("idle") && isEmitFlag){
			emitterControl(false);
		}	
	}

	void emitterControl(bool isEmit){
		foreach(ParticleEmitter pe in emitters){
			pe.emit = isEmit;
			isEmitFlag = isEmit;
		}
	}
}
