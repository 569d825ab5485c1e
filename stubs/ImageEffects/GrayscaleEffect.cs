// Stand-in for the engine's standard-asset image effect GrayscaleEffect: the screen is not drawn;
// the camera's picture turning grey or back is seen by the player, so that prints one line.
using System;
using UnityEngine;

public class GrayscaleEffect : ImageEffectBase
{
	void OnEnable()
	{
		Console.Out.WriteLine("camera: " + name + " turns grey");
	}

	void OnDisable()
	{
		Console.Out.WriteLine("camera: " + name + " turns back to colour");
	}
}
