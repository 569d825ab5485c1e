/*
 * Uses the same model-viewer wiring as the sound demo. Only PlayAnimation's sound lookup differs:
 * it builds a single Resources path from an "e" prefix and the part of the model name before the
 * first '-', with no fallback.
 */
using UnityEngine;
using iGUI;
using System.Collections.Generic;

public class Animation_Sound_Demo_Player : MonoBehaviour
{
	public Transform m_CreatePoint;					// 創建位置
	public List<GameObject> m_Models;				// 角色模型(含特效)列表
	
	private GameObject m_CurrentModel;				// 當前的模型
	
	private iGUICode_Sound_UnitTest m_UICode;		// UI程式碼
	
	
	
	private void Start()
	{
		m_UICode = iGUICode_Sound_UnitTest.getInstance();
		
		foreach (GameObject go in m_Models)
		{
			GUIContent content = new GUIContent(go.name);
			m_UICode.ModelNameList.addOption(content);
		}
		
		m_UICode.ModelNameList.valueChangeCallback = ReplaceModel;
		m_UICode.ClipNameList.valueChangeCallback = SelectAnimation;
		
		m_UICode.LoopSwitch.setEnabled(false);
		m_UICode.PlayButton.setEnabled(false);
		m_UICode.PlayButton.clickCallback = PlayButtonClickCallback;
	}
	
	private void PlayButtonClickCallback(iGUIElement caller)
	{
		PlayAnimation();
	}
	
	// 模型名稱列表的callback
	private void ReplaceModel(iGUIElement caller)
	{
		if (m_UICode.ModelNameList.selectedIndex == -1)
			return;
		
		Object.Destroy(m_CurrentModel);
		
		// selectedIndex maps straight into m_Models because Start added the options in list order.
		m_CurrentModel = (GameObject)Instantiate(m_Models[m_UICode.ModelNameList.selectedIndex]);
		m_CurrentModel.transform.position = m_CreatePoint.position;
		m_CurrentModel.transform.rotation = m_CreatePoint.rotation;
		
		m_CurrentModel.animation.Stop();
		m_UICode.ClipNameList.removeAll();
		m_UICode.PlayButton.setEnabled(false);
		
		foreach (AnimationState state in m_CurrentModel.animation)				// 動畫物件擁有的AniSate 填入MenuList
		{
			GUIContent content = new GUIContent(state.name);
			m_UICode.ClipNameList.addOption(content);
		}
	}
	
	// 選擇動畫
	private void SelectAnimation(iGUIElement caller)
	{
		if (m_UICode.ClipNameList.selectedIndex == -1)
			return;
		
		if (m_CurrentModel == null)
			return;
		
		// Play is enabled only here, after both a clip and a model are present, and ReplaceModel
		// disables it again.
		m_UICode.PlayButton.setEnabled(true);
		
		PlayAnimation();
	}
	
	// 播放
	private void PlayAnimation()
	{
		string name = m_UICode.ClipNameList.options[m_UICode.ClipNameList.selectedIndex].text;		// 取得選單中選擇的動畫名稱
		
		// A clip name the model lacks returns before any sound lookup.
		if (m_CurrentModel.animation[name] == null)
		{
			return;
		}
		m_CurrentModel.animation[name].wrapMode = WrapMode.Once;
		m_CurrentModel.animation.Play(name);
		
		// "x-y(Clone)" with clip "atk" gives "Art/Sound/ex/ex_atk"; a name with no '-' keeps its
		// whole text as name_ori[0], so no index error here.
		string[] name_ori = m_CurrentModel.name.Replace("(Clone)", "").Split('-');
		string name_a = "e" + name_ori[0] + "_" + name;
		
		string path_ori = "Art/Sound/e" + name_ori[0] + "/" + name_a;
		AudioClip audio = Resources.Load(path_ori) as AudioClip;
		
		// A missing clip is skipped silently; a found one plays at this component's position.
		if (audio == null)
		{
			return;
		}
		else
		{
			AudioSource.PlayClipAtPoint(audio , transform.position);
		}
	}
}
