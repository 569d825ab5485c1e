// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): an image's texture animation. Nothing is drawn: it starts with one line, and its image steps
// it on simulated time, calling cycleCompleteCallback at the end of each cycle (it loops).
using System;

namespace iGUI
{
	public class iGUITextureAnimation
	{
		/// <summary>The name the image finds it by (set in the GUI editor).</summary>
		public string name = string.Empty;

		/// <summary>Seconds a cycle lasts; the editor's frames and speed are not in the code, 1 s is taken.</summary>
		public float duration = 1f;

		public iGUIAnimationEventCallback cycleCompleteCallback;

		bool m_Playing;
		float m_Time;

		public void playFromStart()
		{
			m_Playing = true;
			m_Time = 0f;
			Console.Out.WriteLine("image animation: " + name + " plays");
		}

		/// <summary>Advances a playing animation; its image calls this each frame.</summary>
		internal void Step(float deltaTime)
		{
			if (!m_Playing)
				return;
			m_Time += deltaTime;
			while (duration > 0f && m_Time >= duration)
			{
				m_Time -= duration;
				if (cycleCompleteCallback != null)
					cycleCompleteCallback(this);
			}
		}
	}
}
