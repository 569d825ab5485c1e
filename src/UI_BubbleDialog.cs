using System;
using UnityEngine;

/// <summary>
/// The speech bubble over a fighter. Nothing is drawn: the line prints when its content is set,
/// as `name(fighter): text`. A delay of -1 keeps it until the player reads it (on the next frame,
/// as the talk window); any other delay hides it after that many seconds.
/// </summary>
public class UI_BubbleDialog : MonoBehaviour
{
	public static UI_BubbleDialog Instance;

	string m_Name = string.Empty;
	GameObject m_TalkObj;
	int m_ShownFrame = -1;
	float m_ShownTime;
	float m_DelayTime = -1f;

	void Awake()
	{
		Instance = this;
	}

	public void SetName(string name)
	{
		m_Name = name;
	}

	public void SetTaklObj(GameObject talkObj)
	{
		m_TalkObj = talkObj;
	}

	public void SetContent(string content)
	{
		m_ShownFrame = Time.frameCount;
		m_ShownTime = Time.time;
		Console.Out.WriteLine(m_Name + "(" + (m_TalkObj != null ? m_TalkObj.name : string.Empty) + "): " + content);
	}

	public void SetDelayTime(float delayTime)
	{
		m_DelayTime = delayTime;
	}

	public bool IsVisible()
	{
		if (m_ShownFrame < 0)
			return false;
		if (m_DelayTime < 0f)
			return Time.frameCount == m_ShownFrame;
		return Time.time < m_ShownTime + m_DelayTime;
	}
}
