// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a drop-down list. Nothing is drawn: an option added prints one line with its index, and the
// player's pick (an index, handed on by the program's start) selects it and calls valueChangeCallback.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace iGUI
{
	public class iGUIDropDownList : iGUIElement
	{
		List<GUIContent> m_Options = new List<GUIContent>();

		public List<GUIContent> options
		{
			get { return m_Options; }
			set { m_Options = value; }
		}

		/// <summary>-1 while nothing is picked.</summary>
		public int selectedIndex { get; set; } = -1;

		public void addOption(GUIContent option)
		{
			m_Options.Add(option);
			Console.Out.WriteLine("list " + name + ": " + (m_Options.Count - 1) + ". " + option.text);
		}

		/// <summary>Empties the list; nothing is picked then.</summary>
		public void removeAll()
		{
			m_Options.Clear();
			selectedIndex = -1;
		}

		protected override bool TakeEntry(string input)
		{
			int index;
			if (!int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= m_Options.Count)
				return false;
			selectedIndex = index;
			return true;
		}
	}
}
