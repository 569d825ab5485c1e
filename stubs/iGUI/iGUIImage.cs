// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): an image. Nothing is drawn; it keeps its hover picture and texture animations (what the GUI editor gives it)
// and steps those that play, frame by frame.
using System.Collections.Generic;
using UnityEngine;

namespace iGUI
{
	public class iGUIImage : iGUIElement
	{
		/// <summary>The picture shown while the pointer is over the image.</summary>
		public Texture2D hoverImage { get; set; }

		/// <summary>The image's texture animations, as the GUI editor sets them up.</summary>
		public List<iGUITextureAnimation> textureAnimations = new List<iGUITextureAnimation>();

		/// <summary>The animation of that name, or null where the image has none.</summary>
		public iGUITextureAnimation getTextureAnimation(string name)
		{
			return textureAnimations.Find(a => a.name == name);
		}

		void Update()
		{
			foreach (iGUITextureAnimation animation in textureAnimations.ToArray())
				animation.Step(Time.deltaTime);
		}
	}
}
