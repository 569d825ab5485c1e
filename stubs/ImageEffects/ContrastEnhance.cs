// Stand-in for the engine's standard-asset image effect ContrastEnhance: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public class ContrastEnhance : MonoBehaviour
{
	public float intensity;
	public float threshhold;
	public float blurSpread;
	public Shader separableBlurShader;
	public Shader contrastCompositeShader;
}
