/*
 * Runs each frame while the game app is initialized and in the explore state. It handles the
 * action-skill key for each character and runs a timed grayscale camera effect for the ghost eye
 * skill. On leaving explore it ends any active skill. Ending a skill turns the grayscale off,
 * restores the shader of objects in the explore system's ghost-eye list, and then clears that
 * list.
 */
using UnityEngine;
using System.Collections.Generic;

public class M_SceneController : MonoBehaviour
{
	public Shader m_grayScaleShader = null;
	
	Swd6Application m_GameApp;
	private int m_PlayerID;
	private float m_GhostTime;
	
	// Use this for initialization
	void Start ()
	{
		m_GameApp = Swd6Application.instance;
	}
	
	void Update()
	{
		UpdateInput();
	}
	
    public void UpdateInput(){
		// 游戏应用程序
		if( m_GameApp == null ){
			return;
		}
		
		// 游戏应用程序是否初始化完成
		if( m_GameApp.m_InitializeOK == false ){
			return;
		}
		
		// 游戏状态管理类
		if( m_GameApp.gameStateService == null ){
			return;
		}
		
		if( m_GameApp.gameStateService.getCurrentState() == null ){
			return;
		}
		
		// In any state but explore, an active skill is ended both here and in the explore system,
		// so the grayscale does not carry over.
		if( m_GameApp.gameStateService.getCurrentState().name != "ExploreState" ){
			// 刚离开探索时
			if( m_GameApp.m_ExploreSystem.IsUseActionSkill == true ){
				EndActionSkill();
				m_GameApp.m_ExploreSystem.EndActionSkill();
			}
			return;
		}
		
		// 按键恢复
		m_GameApp.m_ExploreSystem.UseActionSkill();
		
		// 使用技能
		UseActionSkill();
		
		// 更新灰度效果
		UpdateGrayEffect();
	}
	
	public void UseActionSkill(){
		// 服务器回发太慢在切换角色后才调用到
		if( m_PlayerID != m_GameApp.m_GameDataSystem.m_PlayerID ){
			if( m_PlayerID == (int)ePlayerID.GhostCatcher ){
				EndActionSkill();
			}
			m_PlayerID = m_GameApp.m_GameDataSystem.m_PlayerID;
		}
		
        if( GameInput.GetKeyActionDown( KEY_ACTION.KA_SENDSKILL ) == true ){
			// 是否起跳
			if( m_GameApp.m_ExploreSystem.PlayerController.IsJump() == false ){
				// 是否可以使用技能
				if( m_GameApp.m_ExploreSystem.CheckCanUseActionSkill() == true
					&& m_GameApp.m_ExploreSystem.LockPlayer == false ){
					if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.GhostCatcher ){
						UseActionSkill_GhostEye();
					}
					if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.SkyDome ){
						m_GameApp.m_ExploreSystem.UseActionSkill_Dispel();
					}
					if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.Wind ){
						m_GameApp.m_ExploreSystem.UseActionSkill_Floating();
					}
					if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.Mountain ){
						m_GameApp.m_ExploreSystem.UseActionSkill_Break();
					}
					if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.Rain ){
						m_GameApp.m_ExploreSystem.UseActionSkill_Shoot();
					}
				}
			}
				
			// 灰色
			if( m_GameApp.m_ExploreSystem.IsUseActionSkill == false ){
				if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.GhostCatcher ){
					EndActionSkill();
				}
			}
		}
		
		// For GhostCatcher, an active skill that can no longer be used is ended, checked every
		// frame.
		if( m_GameApp.m_ExploreSystem.IsUseActionSkill == true ){
			if( m_GameApp.m_ExploreSystem.CheckCanUseActionSkill() == false ){
				if( m_GameApp.m_GameDataSystem.m_PlayerID == (int)ePlayerID.GhostCatcher ){
					EndActionSkill();
				}
			}
		}
	}
	
	public void EndActionSkill(){
		m_GhostTime = 0.0f;
		
		SetGrayEffect( false );
		
		RestoreToOrgShader();
	}
	
	public void UpdateGrayEffect(){
		// m_GhostTime counts down after the ghost eye starts; e.g. set to 1.0, the gray effect
		// turns on about one second later, and zero means idle.
		if( m_GhostTime > 0.0f ){
			m_GhostTime -= Time.deltaTime;
			if( m_GhostTime <= 0.0f ){
				m_GhostTime = 0.0f;
				
				SetGrayEffect( true );
			}
		}
	}
	
	public void SetGrayEffect( bool enable ){
		// The camera is looked up by name on each call and nothing changes if it is absent; the
		// GrayscaleEffect is added on first use, with the assigned shader if there is one.
		GameObject obj = GameObject.Find( "Main Camera" );
		if( (bool)obj ){
			GrayscaleEffect grayEffect = obj.GetComponent<GrayscaleEffect>();
		   	if( grayEffect == null ){
				grayEffect = obj.AddComponent<GrayscaleEffect>();
				if( m_grayScaleShader != null ){
					grayEffect.shader = m_grayScaleShader;
				}
			}
			grayEffect.enabled = enable;
		}
	}
	
	public void UseActionSkill_GhostEye(){
		m_GameApp.m_ExploreSystem.UseActionSkill_GhostEye();
		
		if( m_GameApp.m_ExploreSystem.IsUseActionSkill == true ){
			// Starts the one-second delay before the screen turns gray.
			m_GhostTime = 1.0f;
		}
		else{
			EndActionSkill();
		}
	}
	
	public void RestoreToOrgShader(){
		List<S_GameObjData> ghostEyeList = m_GameApp.m_ExploreSystem.m_GhostEyeObjList;
		// Restores each listed object's shader and fade flag, skipping null entries, then empties
		// the list so the objects are not restored twice.
		if( ghostEyeList.Count > 0 ){
			foreach( S_GameObjData objData in ghostEyeList ){
				if( objData == null ){
					continue;
				}
				
				if( objData.RoleBase == null ){
					continue;
				}
				
				objData.RoleBase.SetShader( "Telsalia/Transparent/Bumped Diffuse_zFight" );
				objData.RoleBase.FadeOut = false;
			}
		}
		ghostEyeList.Clear();
	}
}
