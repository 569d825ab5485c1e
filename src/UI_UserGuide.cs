using System;
using UnityEngine;

/// <summary>The tutorial pop-up: prints the guide's id, and is read (hidden) on the next frame.</summary>
public class UI_UserGuide : MonoBehaviour
{
	public static UI_UserGuide Instance;

	int m_ShownFrame = -1;

	void Awake()
	{
		Instance = this;
	}

	public void StartUserGuide(int userguideID)
	{
		m_ShownFrame = Time.frameCount;
		Console.Out.WriteLine("guide: " + userguideID);
	}

	public bool IsVisible()
	{
		return m_ShownFrame == Time.frameCount;
	}
}
