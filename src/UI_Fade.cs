using UnityEngine;

/// <summary>The screen the fades are shown on. Nothing is drawn: CameraControlSystem prints the fades.</summary>
public class UI_Fade : MonoBehaviour
{
	static UI_Fade s_Instance;

	/// <summary>The fade screen, made on first use since no scene holds it here.</summary>
	public static UI_Fade Instance
	{
		get
		{
			if (s_Instance == null)
				s_Instance = new GameObject("UI_Fade").AddComponent<UI_Fade>();
			return s_Instance;
		}
	}
}
