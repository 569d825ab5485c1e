// Stand-in for the engine's standard-asset image effect SunShafts: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public enum SunShaftsResolution
{
}

public enum ShaftsScreenBlendMode
{
}

public class SunShafts : MonoBehaviour
{
	public SunShaftsResolution resolution;
	public ShaftsScreenBlendMode screenBlendMode;
	public Transform sunTransform;
	public int radialBlurIterations;
	public Color sunColor;
	public float sunShaftBlurRadius;
	public float sunShaftIntensity;
	public float useSkyBoxAlpha;
	public float maxRadius;
	public bool useDepthTexture;
	public Shader sunShaftsShader;
	public Shader simpleClearShader;
}
