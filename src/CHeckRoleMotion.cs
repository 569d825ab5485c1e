/*
 * Loads the game data tables, fills a UI list from m_Models, and on selection spawns that prefab
 * at m_CreatePoint and lists its animation states as clips. Choosing a clip enables Play and plays
 * it. The number and expression fields turn an ID into a clip name through the animation table.
 * Every play path needs a spawned model and skips names its Animation lacks. Start must run first,
 * since it wires every callback and loads the GameDataDB that GetAnimationClipName reads.
 */
using UnityEngine;
using iGUI;
using System.Collections.Generic;

public class CHeckRoleMotion : MonoBehaviour
{
	public Transform m_CreatePoint;
	public List<GameObject> m_Models;
	
	GameObject m_CurrentModel;
	iGUICode_Sound_UnitTest m_UICode;

    void Start ()
    {
        // All three database paths point at the same DBF folder, one level above the project's
        // data folder.
        string pDBDirectoryPath_AssetDB = Application.dataPath + "/../DBF/";
        string pDBDirectoryPath_GameDB  = Application.dataPath + "/../DBF/";
        string pDBDirectoryPath_GameDB_New  = Application.dataPath + "/../DBF/";
       
        Debug.Log("GameDB.ReadGameDB");
        // The converter is registered before Initialize and LoadDBFEditor, and the AnimationDB
        // loaded here is what GetAnimationClipName queries later.
        GameDataDB.SetConevrt(new GameScriptPlugin.SwdJsonCovertor());
        GameDataDB.Initialize( pDBDirectoryPath_AssetDB, pDBDirectoryPath_GameDB, pDBDirectoryPath_GameDB_New );
		GameDataDB.LoadDBFEditor();
		
		m_UICode = iGUICode_Sound_UnitTest.getInstance();

		// 加入模型名單
		foreach(GameObject pModel in m_Models)
		{
			GUIContent pItem = new GUIContent(pModel.name);
			m_UICode.ModelNameList.addOption(pItem);
		}
		// Options are added in m_Models order, so ReplaceModel can use selectedIndex directly as
		// an index into m_Models.
		m_UICode.ModelNameList.valueChangeCallback = ReplaceModel;
		
		// 選擇動作
		m_UICode.ClipNameList.valueChangeCallback = SelectAnimation;
		
		// 播放
		m_UICode.LoopSwitch.setEnabled(false);

		// Play stays disabled until SelectAnimation sees a chosen clip, and ReplaceModel disables
		// it again whenever the clip list is rebuilt.
		m_UICode.PlayButton.setEnabled(false);
		m_UICode.PlayButton.clickCallback = PlayButtonClickCallback;

		m_UICode.PlayButtonNumber.clickCallback = PlayButtonNumberClickCallback; 
		m_UICode.PlayButtonExpression_Up.clickCallback = PlayExpression_Up; 
		m_UICode.PlayButtonExpression_Down.clickCallback = PlayExpression_Down; 
	}

	void PlayButtonClickCallback(iGUIElement caller)
	{
		PlayAnimation();
	}
	
	void PlayButtonNumberClickCallback(iGUIElement caller)
	{
		PlayAnimationNumber();
	}

	void PlayExpression_Up(iGUIElement caller)
	{
		if (m_CurrentModel == null)
		{
			return;
		}

		// The field value is cast to int, so a value such as 607.9 becomes ID 607 before the table
		// lookup.
		int id = (int)m_UICode.Expression_Up.value;
		string clipName = GetAnimationClipName(id);
		
		// Any name the model's Animation component doesn't hold ends the call here, without
		// playing.
		if (m_CurrentModel.animation[clipName] == null)
		{
			return;
		}

		AnimationControlSystem.PlayExpression_Up(m_CurrentModel, clipName);
	}

	void PlayExpression_Down(iGUIElement caller)
	{
		if (m_CurrentModel == null)
		{
			return;
		}
		
		int id = (int)m_UICode.Expression_Down.value;
		string clipName = GetAnimationClipName(id);
		
		if (m_CurrentModel.animation[clipName] == null)
		{
			return;
		}
		
		AnimationControlSystem.PlayExpression_Down(m_CurrentModel, clipName);
	}

	void ReplaceModel(iGUIElement caller)
	{
		// A value of -1 means nothing is selected, so the current model is kept.
		if (m_UICode.ModelNameList.selectedIndex == -1)
		{
			return;
		}

		// 摧毀模型
		GameObject.Destroy(m_CurrentModel);

		// 建立模型
		m_CurrentModel = GameObject.Instantiate(m_Models[m_UICode.ModelNameList.selectedIndex]) as GameObject;
		// The previous instance has already been destroyed, and the new one takes the create
		// point's position and rotation.
		m_CurrentModel.transform.position = m_CreatePoint.position;
		m_CurrentModel.transform.rotation = m_CreatePoint.rotation;
		
		// 停止動作
		m_CurrentModel.animation.Stop();

		// 清除動作列表
		m_UICode.ClipNameList.removeAll();
		// The old clip selection doesn't apply to the new model, so Play waits for a fresh pick.
		m_UICode.PlayButton.setEnabled(false);

		// 加入動作列表
		foreach(AnimationState pState in m_CurrentModel.animation)
		{
			// Each AnimationState becomes one option, so list indices follow the Animation
			// component's enumeration order.
			GUIContent item = new GUIContent(pState.name);
			m_UICode.ClipNameList.addOption(item);
		}
	}

	void SelectAnimation(iGUIElement caller)
	{
		if (m_UICode.ClipNameList.selectedIndex == -1)
		{
			return;
		}
		
		if (m_CurrentModel == null)
		{
			return;
		}
		
		// Picking a clip both enables Play and plays the clip at once.
		m_UICode.PlayButton.setEnabled(true);
		
		PlayAnimation();
	}

	void PlayAnimation()
	{
		if (m_CurrentModel == null)
		{
			return;
		}
		
		// The text of the selected option is the state name added in ReplaceModel, so it maps
		// straight back to the model's clip.
		string clipName = m_UICode.ClipNameList.options[m_UICode.ClipNameList.selectedIndex].text;
		
		if (m_CurrentModel.animation[clipName] == null)
		{
			return;
		}

		AnimationControlSystem.PlayAnimation(m_CurrentModel, clipName);
	}

	void PlayAnimationNumber()
	{
		if (m_CurrentModel == null)
		{
			return;
		}

		// The number field supplies a table ID and goes through the same PlayAnimation call as a
		// list pick.
		int id = (int)m_UICode.numberField1.value;
		string clipName = GetAnimationClipName(id);

		if (m_CurrentModel.animation[clipName] == null)
		{
			return;
		}

		AnimationControlSystem.PlayAnimation(m_CurrentModel, clipName);
	}

	string GetAnimationClipName(int ID)
	{
		// For a missing ID, both warnings log the ID and the table size, and an empty name is
		// returned for the caller's clip check.
		S_AnimationData data = GameDataDB.AnimationDB.GetData(ID);
		
		if (data == null)
		{
			Debug.LogWarning("Animation is not found : " + ID);
			Debug.LogWarning("Animation GetDataSize : " + GameDataDB.AnimationDB.GetDataSize());
			return string.Empty;
		}
		
		return data.ClipName;
	}
}
