using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The talk window and its choice menu. Nothing is drawn: a line is printed when the window opens,
/// and counts as read on the next frame; a menu prints its options and takes the player's answer
/// from the next input line.
/// </summary>
public class UI_TalkDialog : MonoBehaviour
{
	public static UI_TalkDialog Instance;

	string m_Name = string.Empty;
	string m_Content = string.Empty;
	bool m_Visible;
	int m_OpenFrame;
	readonly SortedDictionary<int, string> m_SelectItems = new SortedDictionary<int, string>();
	int m_SelectItem;

	void Awake()
	{
		Instance = this;
	}

	public void SetName(string name)
	{
		m_Name = name;
	}

	public void SetContent(string content)
	{
		m_Content = content;
	}

	/// <summary>Shows the line; with options set, it is the prompt of their menu.</summary>
	public void Open()
	{
		m_Visible = true;
		m_OpenFrame = Time.frameCount;
		if (m_SelectItems.Count > 0)
			ShowTalkSelectMenu(m_Name + ": " + m_Content);
		else
			Console.Out.WriteLine(m_Name + ": " + m_Content);
	}

	public void Close()
	{
		m_Visible = false;
	}

	public bool IsVisible()
	{
		return m_Visible;
	}

	/// <summary>The player reads a line in one frame: the button counts as pressed from the next.</summary>
	public bool IsPressButton()
	{
		return m_Visible && Time.frameCount > m_OpenFrame;
	}

	public void SetTalkSelectItemText(int id, string text)
	{
		m_SelectItems[id] = text;
	}

	/// <summary>Shows the prompt with the options set, and takes the answer; the options are then cleared.</summary>
	public void ShowTalkSelectMenu(string text)
	{
		m_SelectItem = 0;
		Console.Out.WriteLine("menu: " + text);
		foreach (KeyValuePair<int, string> item in m_SelectItems)
			Console.Out.WriteLine("  " + item.Key + ". " + item.Value);
		m_SelectItem = Ask(new List<int>(m_SelectItems.Keys));
		m_SelectItems.Clear();
	}

	/// <summary>The option picked in the last menu, 0 while none is.</summary>
	public int GetTalkSelectItem()
	{
		return m_SelectItem;
	}

	/// <summary>A yes/no question: true when the player answers 1 (yes).</summary>
	public bool AskYesNo(string question)
	{
		Console.Out.WriteLine(question + " (1. yes 2. no)");
		return Ask(new List<int> { 1, 2 }) == 1;
	}

	/// <summary>Reads answers until one of the ids; 0 where input has ended.</summary>
	internal static int Ask(List<int> ids)
	{
		while (true)
		{
			string line = Program.ReadAnswer();
			if (line == null)
				return 0;
			int id;
			if (int.TryParse(line.Trim(), out id) && ids.Contains(id))
				return id;
			Console.Out.WriteLine("choose one of: " + string.Join(", ", ids));
		}
	}
}
