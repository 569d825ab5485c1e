// Stand-in for the engine's standard-asset image effect AntialiasingAsPostEffect: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public enum AAMode
{
}

public class AntialiasingAsPostEffect : MonoBehaviour
{
	public AAMode mode;
	public float edgeThresholdMin;
	public float edgeThreshold;
	public float edgeSharpness;
	public Shader ssaaShader;
	public Shader dlaaShader;
	public Shader nfaaShader;
	public Shader shaderFXAAPreset2;
	public Shader shaderFXAAPreset3;
	public Shader shaderFXAAII;
	public Shader shaderFXAAIII;
}
