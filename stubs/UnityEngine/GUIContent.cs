// Stand-in for the Unity engine's GUIContent: the text a GUI element shows. Nothing is drawn; the
// element that shows it is told when its text changes.
using System;

namespace UnityEngine
{
	public class GUIContent
	{
		string m_Text;

		/// <summary>The element showing this content, told of a new text.</summary>
		internal Action<string> m_Changed;

		public GUIContent(string text)
		{
			m_Text = text;
		}

		public string text
		{
			get { return m_Text; }
			set
			{
				if (m_Text == value)
					return;
				m_Text = value;
				if (m_Changed != null)
					m_Changed(value);
			}
		}
	}
}
