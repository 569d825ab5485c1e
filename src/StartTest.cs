/*
 * Each frame it waits until the application singleton exists and reports initialization done, then
 * once sets the player position and changes to map MapId.
 */
using UnityEngine;


public class StartTest : MonoBehaviour {


	public int MapId;
	public Vector3 StartPos;
	//判斷開始
	bool bStart = false;

	void Start () {
	
	}
	
	void Update () {
		if(bStart == false && Swd6Application.instance && Swd6Application.instance.m_InitializeOK)
		{
			Debug.Log("StartTest!!");
			bStart = true;
			//--設定Player目前的位置
			Swd6Application.instance.m_ExploreSystem.PlayerChangePos = StartPos;
			//改變地圖
			GameTalk.ChangeMap(MapId, StartPos.x, StartPos.y, StartPos.z, 0);
		}
	}
}
