// Stand-in for the engine's standard-asset image effect GlobalFog: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public class GlobalFog : MonoBehaviour
{
	public enum FogMode
	{
	}

	public FogMode fogMode;
	public float startDistance;
	public float globalDensity;
	public float heightScale;
	public float height;
	public Color globalFogColor;
	public Shader fogShader;
}
