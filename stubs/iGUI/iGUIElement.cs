// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): the base of its elements. Nothing is drawn; an element keeps what scripts set (its label,
// whether it is enabled), a changed label prints one line, and the player's click or entry (handed
// on by the program's start) calls the callback the script assigned.
using System;
using UnityEngine;

namespace iGUI
{
	public class iGUIElement : MonoBehaviour
	{
		public iGUIEventCallback clickCallback;
		public iGUIEventCallback valueChangeCallback;

		bool m_Enabled = true;
		GUIContent m_Label;

		/// <summary>A disabled element is shown greyed and takes no click or entry.</summary>
		public void setEnabled(bool enabled)
		{
			m_Enabled = enabled;
		}

		public GUIContent label
		{
			get
			{
				if (m_Label == null)
					m_Label = new GUIContent(string.Empty) { m_Changed = ShowLabel };
				return m_Label;
			}
		}

		void ShowLabel(string text)
		{
			Console.Out.WriteLine("label " + name + ": " + text);
		}

		/// <summary>The player clicks the element; false where it is disabled.</summary>
		public bool Click()
		{
			if (!m_Enabled)
				return false;
			if (clickCallback != null)
				clickCallback(this);
			return true;
		}

		/// <summary>The player enters a value (picks an option, types a number, moves a slider); false where the element takes none.</summary>
		public bool Enter(string input)
		{
			if (!m_Enabled || !TakeEntry(input))
				return false;
			if (valueChangeCallback != null)
				valueChangeCallback(this);
			return true;
		}

		/// <summary>Keeps the entered value; an element that takes no entry answers false.</summary>
		protected virtual bool TakeEntry(string input)
		{
			return false;
		}
	}
}
