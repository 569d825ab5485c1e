// Stand-in for the engine's standard-asset image effect BloomAndLensFlares: the screen is not drawn, so it only keeps
// its settings and whether it is enabled.
using UnityEngine;

public enum HDRBloomMode
{
}

public enum LensflareStyle34
{
}

public enum BloomScreenBlendMode
{
}

public enum TweakMode34
{
}

public class BloomAndLensFlares : MonoBehaviour
{
	public TweakMode34 tweakMode;
	public BloomScreenBlendMode screenBlendMode;
	public HDRBloomMode hdr;
	public float sepBlurSpread;
	public float useSrcAlphaAsMask;
	public float bloomIntensity;
	public float bloomThreshhold;
	public int bloomBlurIterations;
	public bool lensflares;
	public int hollywoodFlareBlurIterations;
	public LensflareStyle34 lensflareMode;
	public float hollyStretchWidth;
	public float lensflareIntensity;
	public float lensflareThreshhold;
	public Color flareColorA;
	public Color flareColorB;
	public Color flareColorC;
	public Color flareColorD;
	public float blurWidth;
	public Texture2D lensFlareVignetteMask;
	public Shader lensFlareShader;
	public Shader vignetteShader;
	public Shader separableBlurShader;
	public Shader addBrightStuffOneOneShader;
	public Shader screenBlendShader;
	public Shader hollywoodFlaresShader;
	public Shader brightPassFilterShader;
}
