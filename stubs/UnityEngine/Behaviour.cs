// Stand-in for the Unity engine's Behaviour: a component that can be switched off.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				FrameLoop.EnabledChanged(this);
			}
		}
	}
}
