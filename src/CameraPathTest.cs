/*
 * Test scene for a fight's opening. Start registers the fade UI, initializes effects from test
 * resources, then runs a coroutine. The coroutine places a camera path prefab, hands it the fight
 * camera, and plays entrance animations on every monster, then on every player three seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class CameraPathTest : MonoBehaviour {

	public GameObject[] Monsters;
	public GameObject[] Players;
	
	public GameObject m_FightCamera;
	public string PathName;
	
	private FightAppearCameraPathController m_FightAppearCameraPathController;
		
	void Start () 
	{
		GameFramework.GUIManager.instance.AddGUI(typeof(UI_Fade).Name,UI_Fade.Instance);
		GameFramework.GUIManager.instance.Initialize();
		CameraControlSystem.FadeTo(0.0f,0.0f);
		
		// Appear creates effects through EffectGenerator, so it must be set up before the
		// coroutine starts.
		EffectGenerator.Init(ENUM_ResourceType.TestRes);

		StartCoroutine(play());
	}

	void Update () 
	{

	}
	
	IEnumerator play()
	{
		if(m_FightAppearCameraPathController != null)
		{
			Destroy(m_FightAppearCameraPathController.gameObject);
		}
	
		// Waits one frame so a destroyed earlier path is gone before a new one is spawned.
		yield return 1;

		AppearCameraWork();
		foreach(GameObject monster in Monsters)
		{
			Appear(monster);
		}

		yield return new WaitForSeconds(3.0f);
		
		foreach(GameObject player in Players)
		{
			Appear(player);
		}
	}
	
	private void AppearCameraWork()
	{
		if(m_FightCamera == null)
		{
			Debug.Log("m_FightCamera == null");
			return;
		}
		// Each failed step logs and returns without playing the camera path, but the monsters
		// still appear.
		UnityEngine.Object cameraPathPrefab = Resources.Load("Fight/CameraPath/" + PathName);
		if(!cameraPathPrefab)
		{
			Debug.Log("cameraPathPrefab = Null");
			return;
		}
		
		GameObject cameraPath = Instantiate(cameraPathPrefab) as GameObject;

		GameObject cameraPathPoint = GameObject.Find("CameraPathPoint");
		if(!cameraPathPoint)
		{
			Debug.Log("cameraPathPoint = Null");
			return;
		}
		
		// The path takes its position and rotation from the scene object named CameraPathPoint.
		cameraPath.transform.position = cameraPathPoint.transform.position;
		cameraPath.transform.rotation = cameraPathPoint.transform.rotation;
		
		//得到"战斗开场出场相机路径"中的控制脚本：FightAppearCameraPathController
		m_FightAppearCameraPathController = cameraPath.GetComponent<FightAppearCameraPathController>();
		if(!m_FightAppearCameraPathController)
		{
			Debug.Log("m_FightAppearCameraPathController = Null");
			return;
		}

		//将摄像机绑到控制脚本：FightAppearCameraPathController的this.m_camera上
		m_FightAppearCameraPathController.SetCamera(m_FightCamera);
		//启动此脚本控制的摄像机路径
		m_FightAppearCameraPathController.StartCoroutine(m_FightAppearCameraPathController.Play());
	}
	
	private void Appear(GameObject obj)
	{
		if(obj.animation == null)
		{
			return;
		}
		
		
		// Objects without a "debut" clip go straight to standby and get a generic effect at their
		// pose instead, removed after 5 seconds.
		if(obj.animation["debut"] != null)
		{
			obj.animation.Play("debut");
			obj.animation.PlayQueued("standby");
		}
		else
		{
			obj.animation.PlayQueued("standby");
			
			GameObject effect1 = EffectGenerator.CreateEffectGameObject("common_12_debut");
			effect1.transform.position = obj.transform.position;
			effect1.transform.rotation = obj.transform.rotation;
			Destroy(effect1,5f);
		}
	}
}
