using System;

/// <summary>The camera's fades and shots. Nothing is drawn: each change prints one line.</summary>
public static class CameraControlSystem
{
	/// <summary>Alpha 1 is black, 0 is clear.</summary>
	public static float m_FadeAlpha;
	/// <summary>The field camera's distance from the player and its angles, as last set.</summary>
	public static float m_Distance, m_Yaw, m_Pitch;
	public static bool m_DOFEffect;

	public static void FadeTo(float alpha, float time)
	{
		m_FadeAlpha = alpha;
		Console.Out.WriteLine("fade to " + alpha + " over " + time + " s");
	}

	public static void SetCameraData(float distance, float yaw, float pitch)
	{
		m_Distance = distance;
		m_Yaw = yaw;
		m_Pitch = pitch;
		Console.Out.WriteLine("camera: distance " + distance + ", yaw " + yaw + ", pitch " + pitch);
	}

	/// <summary>The depth-of-field blur on or off.</summary>
	public static void SetDOFEffect(bool on)
	{
		m_DOFEffect = on;
		Console.Out.WriteLine("camera: depth of field " + (on ? "on" : "off"));
	}
}
