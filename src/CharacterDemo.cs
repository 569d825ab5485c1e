/*
 * Runs an IMGUI demo with an Exit button, one button per light, one per character prefab and one
 * per animation state of the spawned character. Picking a character replaces the previous
 * instance. If the new hierarchy has a "camera view point" bone, the main camera's orbit script is
 * retargeted to it. Only one light is lit at a time, and the up and down arrow keys move the
 * "view-point" object vertically.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterDemo : MonoBehaviour
{
	public GUISkin m_skin;
	public int m_ButtonCount = 15;
	public GameObject[] m_Characters;
	public Rect m_FirstCharacterButtonRect=new Rect(10,10,100,30);
	public float m_ButtonDistance=5;
	public Rect m_FirstAnimationButtonRect=new Rect(130,10,70,20);
	public float m_AnimationButtonDistance=5;
	public GameObject[] m_Lights;
	private GameObject m_Character;
	private Animation m_CharacterAnimation;
	private int characterSelectIndex;
	private int animationSelectIndex;
	private int lightSelectIndex;
	private Transform viewPoint;
	
	void Start()
	{
		viewPoint=GameObject.Find("view-point").transform;
		
		// -1 means nothing is chosen yet, so every character and animation button starts in the
		// ButtonOff style.
		characterSelectIndex=-1;
		animationSelectIndex=-1;
		
		// With an empty light array nothing is lit, and lightSelectIndex keeps its default 0.
		TurnOffAllLight();
		if(m_Lights.Length>0)
		{
			TurnOnLight(0);
			lightSelectIndex=0;
		}
	}
	
	void Update()
	{
		if(Input.GetKey(KeyCode.UpArrow))
		{
			viewPoint.Translate(Vector3.up*Time.smoothDeltaTime);
		}
		if(Input.GetKey(KeyCode.DownArrow))
		{
			viewPoint.Translate(-Vector3.up*Time.smoothDeltaTime);
		}
	}
	
	void OnGUI()
	{
		GUI.skin=m_skin;
		
		if(GUI.Button(new Rect(Screen.width-105,15,100,30),"Exit",m_skin.GetStyle("ButtonOff")))
		{
			Application.Quit();
		}
		// With no lights the method returns here, so no character or animation buttons are drawn
		// either.
		if(m_Lights.Length<=0)
		{
			return;
		}
		
		for(int i=0;i<m_Lights.Length;i++)
		{
			// Buttons stack upward from the bottom edge, 35 pixels apart; with three lights, i=0
			// sits at Screen.height-105 and the last at Screen.height-35.
			Rect theRect=new Rect(Screen.width-105,Screen.height-35-(m_Lights.Length-i-1)*5-(m_Lights.Length-i-1)*30,100,30);
			if(i==lightSelectIndex)
			{
				if(GUI.Button(theRect,m_Lights[i].name,m_skin.GetStyle("ButtonOn")))
				{
					TurnOnLight(i);
					lightSelectIndex=i;
				}
			}
			else
			{
				if(GUI.Button(theRect,m_Lights[i].name,m_skin.GetStyle("ButtonOff")))
				{
					TurnOnLight(i);
					lightSelectIndex=i;
				}
			}
		}
		
		//draw characters
		if(m_Characters.Length<=0)
		{
			return;
		}
		
		for(int i=0;i<m_Characters.Length;i++)
		{
			Rect theRect=new Rect(m_FirstCharacterButtonRect.x,m_FirstCharacterButtonRect.y+i*m_ButtonDistance+i*m_FirstCharacterButtonRect.height,m_FirstCharacterButtonRect.width,m_FirstCharacterButtonRect.height);
			// Clicking the already selected character runs the same code as the other branch, so
			// it respawns a fresh copy.
			if(i==characterSelectIndex)
			{
				if(GUI.Button(theRect,m_Characters[i].name,m_skin.GetStyle("ButtonOn")))
				{
					if(m_Character!=null)
					{
						Destroy(m_Character);
						m_CharacterAnimation=null;
						// The animation selection is reset because its index refers to the old
						// character's states.
						animationSelectIndex=-1;
					}
					
					m_Character=Instantiate(m_Characters[i]) as GameObject;
					m_CharacterAnimation=m_Character.GetComponent<Animation>();
					characterSelectIndex=i;
					
					Transform temp=TransformTool.SearchHierarchyForBone(m_Character.transform,"camera view point");
					if(temp!=null)
					{
						M_MouseOrbitImproved camera=Camera.main.GetComponent<M_MouseOrbitImproved>();
						camera.m_Target=temp;
					}
				}
			}
			else
			{
				if(GUI.Button(theRect,m_Characters[i].name,m_skin.GetStyle("ButtonOff")))
				{
					if(m_Character!=null)
					{
						Destroy(m_Character);
						m_CharacterAnimation=null;
						animationSelectIndex=-1;
					}
					
					m_Character=Instantiate(m_Characters[i]) as GameObject;
					m_CharacterAnimation=m_Character.GetComponent<Animation>();
					characterSelectIndex=i;
					
					Transform temp=TransformTool.SearchHierarchyForBone(m_Character.transform,"camera view point");
					if(temp!=null)
					{
						M_MouseOrbitImproved camera=Camera.main.GetComponent<M_MouseOrbitImproved>();
						camera.m_Target=temp;
					}
				}
			}
		}
		
		if(m_Character==null)
		{
			return;
		}
		
		//draw animations
		if(m_CharacterAnimation==null)
		{
			return;
		}
		int count=0;
		int c;
		
		List<AnimationState> theAnimationList=new List<AnimationState>();
		foreach(AnimationState state in m_CharacterAnimation)
		{
			theAnimationList.Add(state);
		}
		// The list is drawn from last to first, so count is the button's grid position while i is
		// the state index kept in animationSelectIndex.
		for(int i=theAnimationList.Count-1;i>=0;i--)
		{
			// Every m_ButtonCount buttons start a new column; with the defaults, count 16 is
			// column 1, row 1, at x = 130+75 = 205 and y = 10+25 = 35.
			c=count/m_ButtonCount;
			Rect theRect=new Rect(
				m_FirstAnimationButtonRect.x+c*m_AnimationButtonDistance+c*m_FirstAnimationButtonRect.width,
				m_FirstAnimationButtonRect.y+count%m_ButtonCount*m_AnimationButtonDistance+count%m_ButtonCount*m_FirstAnimationButtonRect.height,
				m_FirstAnimationButtonRect.width,
				m_FirstAnimationButtonRect.height);
			
			if(i==animationSelectIndex)
			{
				if(GUI.Button(theRect,theAnimationList[i].name,m_skin.GetStyle("ButtonOn")))
				{
					m_CharacterAnimation.Play(theAnimationList[i].name);
					animationSelectIndex=i;
				}
			}
			else if(GUI.Button(theRect,theAnimationList[i].name,m_skin.GetStyle("ButtonOff")))
			{
				m_CharacterAnimation.Play(theAnimationList[i].name);
				animationSelectIndex=i;
			}
			
			count=count+1;
		}
	}
	
	void TurnOnLight(int index)
	{
		TurnOffAllLight();
		
		m_Lights[index].SetActiveRecursively(true);
	}
	
	void TurnOffAllLight()
	{
		for(int i=0;i<m_Lights.Length;i++)
		{
			m_Lights[i].SetActiveRecursively(false);
		}
	}
}
