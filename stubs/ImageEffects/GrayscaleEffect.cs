// Stand-in for the engine's standard-asset image effect GrayscaleEffect: the screen is not drawn;
// the camera's picture turning grey or back is seen by the player, so that prints one line. The
// picture is grey from the first frame the effect runs enabled, as a drawn frame would show it.
using System;
using UnityEngine;

public class GrayscaleEffect : ImageEffectBase
{
	bool m_Started;
	bool m_Grey;

	void Start()
	{
		m_Started = true;
		Show(true);
	}

	void OnEnable()
	{
		if (m_Started)
			Show(true);
	}

	void OnDisable()
	{
		Show(false);
	}

	void Show(bool grey)
	{
		if (m_Grey == grey)
			return;
		m_Grey = grey;
		Console.Out.WriteLine("camera: " + name + (grey ? " turns grey" : " turns back to colour"));
	}
}
