// Stand-in for the Unity engine's Camera: renders nothing, keeps what scripts set.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		public bool hdr;

		/// <summary>The first enabled camera on an active object tagged MainCamera, as in the engine.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in FrameLoop.Objects)
				{
					Camera camera = go.m_Active && go.tag == "MainCamera" ? go.GetComponent<Camera>() : null;
					if (camera != null && camera.enabled)
						return camera;
				}
				return null;
			}
		}
	}
}
