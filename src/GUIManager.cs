using UnityEngine;

namespace GameFramework
{
	/// <summary>Takes the game's screens by name; nothing is shown, so they are not kept.</summary>
	public class GUIManager
	{
		public static readonly GUIManager instance = new GUIManager();

		/// <summary>Nothing is shown, so the screen is not kept.</summary>
		public void AddGUI(string name, MonoBehaviour gui)
		{
		}

		/// <summary>What the game sets up here is not in the code.</summary>
		public void Initialize()
		{
		}
	}
}
