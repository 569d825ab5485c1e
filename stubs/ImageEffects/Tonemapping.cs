// Stand-in for the engine's standard-asset image effect Tonemapping: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public class Tonemapping : MonoBehaviour
{
	public enum TonemapperType
	{
	}

	public TonemapperType type;
	public float exposureAdjustment;
	public Shader tonemapper;
}
