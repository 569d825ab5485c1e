using System.Collections.Generic;
using UnityEngine;

namespace GameFramework
{
	/// <summary>Keeps the game's screens by name.</summary>
	public class GUIManager
	{
		public static readonly GUIManager instance = new GUIManager();

		readonly Dictionary<string, MonoBehaviour> m_GUIs = new Dictionary<string, MonoBehaviour>();

		public void AddGUI(string name, MonoBehaviour gui)
		{
			m_GUIs[name] = gui;
		}

		/// <summary>What the game sets up here is not in the code; the screens added stay kept as they are.</summary>
		public void Initialize()
		{
		}
	}
}
