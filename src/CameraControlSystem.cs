using System;

/// <summary>The camera's fades and shots. Nothing is drawn: each change prints one line.</summary>
public static class CameraControlSystem
{
	/// <summary>Alpha 1 is black, 0 is clear.</summary>
	public static float m_FadeAlpha;

	public static void FadeTo(float alpha, float time)
	{
		m_FadeAlpha = alpha;
		Console.Out.WriteLine("fade to " + alpha + " over " + time + " s");
	}
}
