// Stand-in for the engine's standard-asset image effect SSAOEffect: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public class SSAOEffect : MonoBehaviour
{
	public enum SSAOSamples
	{
	}

	public float m_Radius;
	public SSAOSamples m_SampleCount;
	public float m_OcclusionIntensity;
	public int m_Blur;
	public int m_Downsampling;
	public float m_OcclusionAttenuation;
	public float m_MinZ;
	public Shader m_SSAOShader;
	public Texture2D m_RandomTexture;
}
