// Stand-in for the Unity engine's GUISkin: a set of named GUI styles; nothing is drawn. The skins'
// styles are not in the first commit: a skin answers a plain style of any name asked for.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUISkin : ScriptableObject
	{
		readonly Dictionary<string, GUIStyle> m_Styles = new Dictionary<string, GUIStyle>();

		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle style;
			if (!m_Styles.TryGetValue(styleName, out style))
				m_Styles[styleName] = style = new GUIStyle { name = styleName };
			return style;
		}
	}
}
