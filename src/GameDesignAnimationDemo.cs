/*
 * A test scene for browsing the clips of the models in m_Models through an iGUI panel. Start fills
 * the model list and wires the callbacks; picking a model swaps the one spawned instance and
 * refills the clip list, picking a clip enables Play and plays it, and Play replays the current
 * selection.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameDesignAnimationDemo : MonoBehaviour {
    public Transform m_CreatePoint;
    public List<GameObject> m_Models;
	
	
    
    GameObject m_CurrentModel=null;
    iGUICode_Sound_UnitTest m_UICode;
    void Start () 
    {
        m_UICode = iGUICode_Sound_UnitTest.getInstance();
        foreach(GameObject model in m_Models)
        {           
            GUIContent content=new GUIContent(model.name);
            m_UICode.ModelNameList.addOption(content);
        }
        
        m_UICode.ModelNameList.valueChangeCallback=ReplaceModel;
        m_UICode.ClipNameList.valueChangeCallback=SelectAnimation;
        
        // Play stays disabled until SelectAnimation enables it once a clip is chosen.
        m_UICode.LoopSwitch.setEnabled(false);
        m_UICode.PlayButton.setEnabled(false);
        m_UICode.PlayButton.clickCallback=PlayButtonClickCallback;
    }

    void PlayButtonClickCallback(iGUI.iGUIElement caller)
    {
        PlayAnimation();
    }
    void ReplaceModel(iGUI.iGUIElement caller)
    {
        
        
        if(m_UICode.ModelNameList.selectedIndex==-1)
        {
            return;
        }
        
        
        // The previous instance is destroyed before the new one is spawned at the create point, so
        // only one model exists at a time.
        Destroy(m_CurrentModel);
        
        m_CurrentModel=Instantiate(m_Models[m_UICode.ModelNameList.selectedIndex]) as GameObject;
        m_CurrentModel.transform.position=m_CreatePoint.position;
        m_CurrentModel.transform.rotation=m_CreatePoint.rotation;
        
        // Stopping all clips keeps the new model still until a clip is chosen.
        m_CurrentModel.animation.Stop();
        
        
        // Clearing the clip list and disabling Play stops a clip name from the previous model
        // being played on the new one.
        m_UICode.ClipNameList.removeAll();
        m_UICode.PlayButton.setEnabled(false);
        foreach(AnimationState state in m_CurrentModel.animation)
        {
            GUIContent content=new GUIContent(state.name);
            
            
            m_UICode.ClipNameList.addOption(content);
        }
    }
    
    void SelectAnimation(iGUI.iGUIElement caller)
    {
        if(m_UICode.ClipNameList.selectedIndex==-1)
        {
            return;
        }
        
        if(m_CurrentModel==null)
        {
            return;
        }
        
        
        m_UICode.PlayButton.setEnabled(true);
        
        
        
        
        PlayAnimation();
    }
    
    
    void PlayAnimation()
    {
            
        // Reads the name of the selected clip and returns early if the current model's Animation
        // has no state with that name.
        string ClipName=m_UICode.ClipNameList.options[m_UICode.ClipNameList.selectedIndex].text;
        
        if(m_CurrentModel.animation[ClipName]==null)
        {
            return;
        }

        
        m_CurrentModel.animation.Play(ClipName);      
    }
}
