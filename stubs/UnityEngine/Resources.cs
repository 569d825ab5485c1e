// Stand-in for the Unity engine's Resources folder. The game's art and data assets are not in the
// first commit: what a scene's setup has placed under a path is answered; otherwise a path in a sound
// folder answers a blank sound named after it, and any other path a blank prefab (an object with a
// renderer) named after it, whose copies print that they play when the path is in the effects folder.
// A blank prefab is no data asset, so a load "as" a data class still answers null.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Resources
	{
		static readonly Dictionary<string, Object> s_Placed = new Dictionary<string, Object>();

		/// <summary>Puts an asset under a path, as the project's Resources folder would hold it.</summary>
		public static void Place(string path, Object asset)
		{
			s_Placed[path] = asset;
		}

		public static Object Load(string path)
		{
			Object asset;
			if (s_Placed.TryGetValue(path, out asset))
				return asset;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (path.StartsWith("Musics/") || path.StartsWith("Art/Sound/"))
				return new AudioClip { name = name };
			GameObject prefab = new GameObject(name, false);
			prefab.AddComponent<MeshRenderer>();
			if (path.StartsWith("Effects/"))
				prefab.m_PlaysAs = "effect";
			return prefab;
		}
	}
}
