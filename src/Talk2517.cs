/*
 * Plays three fixed lines from speaker 2517 in order, waiting on each before the next, inside the
 * talk state. There is no branching, and DoRangeTalk only yields a frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2517 : 	MonoBehaviour
{	// 樂師（民族樂團

	public IEnumerator DoTalk(){
		GameTalk.StartTalk(true);
		
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "今日「國樂」演奏中十分常見的許多樂器，如胡琴、揚琴、琵琶、嗩吶、箄篥、葫蘆絲，甚至低音提琴……等，其實原本都是外族樂器。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "它們隨著歷史上民族文化的交流與融合，最後被吸收，成為國樂家族的重要成員。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2517, "反倒是華夏原生的「雅樂」，許多樂器都因為時代洪流的變遷，被淘汰、甚而消失，令人十分遺憾。"));
		
		GameTalk.StartTalk(false);			
		yield return null;
	}

	public IEnumerator DoRangeTalk(){
		yield return null;
	}
	
}
