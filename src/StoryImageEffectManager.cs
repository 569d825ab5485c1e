/*
 * Copies image-effect setup from the scene's main camera onto every camera tagged StoryCamera,
 * once, when this component starts. Start finds both sets of objects and returns early if either
 * lookup gives null. Otherwise OverrideImageEffect calls one helper per effect in a fixed order.
 * The helpers share the cameras and mainCamera fields and follow one pattern: read the main
 * camera's component, stop if it is missing or disabled, and for each story camera that lacks the
 * component, add one and copy the main camera's values into it.
 */
using UnityEngine;

public class StoryImageEffectManager : MonoBehaviour
{
	/// <summary>
	/// Holds the GameObjects with the StoryCamera tag at Start time; objects tagged later are never
	/// processed.
	/// </summary>
	private GameObject[] cameras;
	/// <summary>
	/// Source of all copied settings, found by the exact object name "Main Camera" rather than by
	/// tag.
	/// </summary>
	private GameObject mainCamera;
	private void Start()
	{
		// With no tagged objects Unity returns an empty array, so every loop below runs zero times
		// instead of failing.
		cameras = GameObject.FindGameObjectsWithTag("StoryCamera");
		if(cameras == null)
		{
			return ;
		}
		// If no object has this name there is nothing to copy from, so no effect is applied at
		// all.
		mainCamera = GameObject.Find("Main Camera");
		if(mainCamera == null)
		{
			return ;
		}
		OverrideImageEffect();
	}
	
	/// <summary>
	/// New components are appended in this call order, and Unity runs a camera's image effects in
	/// component order, so this sequence sets the effect chain on a story camera that had none of
	/// them. HDR is handled first and is a Camera flag, not a component.
	/// </summary>
	private void OverrideImageEffect()
	{		
		//--------------------------------------
		//	HDR
		//--------------------------------------
		OverrideHDR();
		
		//--------------------------------------
		//	Tonemapping
		//--------------------------------------
		OverrideTonemapping();
		
		//--------------------------------------
		//	Bloom
		//--------------------------------------
		OverrideBloom();
		
		//--------------------------------------
		//	Fog
		//--------------------------------------
		OverrideFog();
		
		//--------------------------------------
		//	Contrast Enhance
		//--------------------------------------
		OverrideContrastEnhance();
		
		//--------------------------------------
		//	Sun Shafts
		//--------------------------------------
		OverrideSunShafts();
		
		//--------------------------------------
		//	AA
		//--------------------------------------
		OverrideAA();
		
		//--------------------------------------
		//	SSAO
		//--------------------------------------
		OverrideSSAO();
	}
	private void OverrideHDR()
	{
		// Unlike the other helpers, HDR is a flag on the Camera itself, so it is overwritten on
		// every story camera, even one that already had its own value.
		foreach(GameObject camera in cameras)
		{
			camera.camera.hdr = mainCamera.camera.hdr;
		}
	}
	
	private void OverrideTonemapping()
	{
		Tonemapping mainSetting = mainCamera.GetComponent<Tonemapping>();
		// A missing or disabled effect on the main camera means nothing is added to story cameras;
		// an effect they already carry is not removed.
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			Tonemapping setting = camera.GetComponent<Tonemapping>();
			// An existing component is left untouched, so values set by hand on a story camera
			// take priority over the main camera's.
			if(setting != null)
				continue;
			setting = camera.AddComponent<Tonemapping>();
			// Only these three fields are copied; every other field of the new component keeps its
			// default value.
			setting.type = mainSetting.type;
			setting.exposureAdjustment = mainSetting.exposureAdjustment;
			setting.tonemapper = mainSetting.tonemapper;
		}
	}
	
	private void OverrideBloom()
	{
		BloomAndLensFlares mainSetting = mainCamera.GetComponent<BloomAndLensFlares>();
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			BloomAndLensFlares setting = camera.GetComponent<BloomAndLensFlares>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<BloomAndLensFlares>();
			// Shader fields are object references, so both cameras end up pointing at the same
			// shader assets rather than at copies.
			setting.addBrightStuffOneOneShader = mainSetting.addBrightStuffOneOneShader;
			setting.bloomBlurIterations = mainSetting.bloomBlurIterations;
			setting.bloomIntensity = mainSetting.bloomIntensity;
			setting.bloomThreshhold = mainSetting.bloomThreshhold;
			setting.blurWidth = mainSetting.blurWidth;
			setting.brightPassFilterShader = mainSetting.brightPassFilterShader;
			setting.flareColorA = mainSetting.flareColorA;
			setting.flareColorB = mainSetting.flareColorB;
			setting.flareColorC = mainSetting.flareColorC;
			setting.flareColorD = mainSetting.flareColorD;
			setting.hdr = mainSetting.hdr;
			setting.lensflares = mainSetting.lensflares;
			setting.lensflareIntensity= mainSetting.lensflareIntensity;
			setting.lensflareThreshhold = mainSetting.lensflareThreshhold;
			setting.hollyStretchWidth = mainSetting.hollyStretchWidth;
			setting.hollywoodFlareBlurIterations = mainSetting.hollywoodFlareBlurIterations;
			setting.hollywoodFlaresShader = mainSetting.hollywoodFlaresShader;
			setting.lensflareMode = mainSetting.lensflareMode;
			setting.lensFlareShader = mainSetting.lensFlareShader;
			setting.lensFlareVignetteMask = mainSetting.lensFlareVignetteMask;
			setting.screenBlendMode = mainSetting.screenBlendMode;
			setting.screenBlendShader = mainSetting.screenBlendShader;
			setting.separableBlurShader = mainSetting.separableBlurShader;
			setting.sepBlurSpread = mainSetting.sepBlurSpread;
			setting.tweakMode = mainSetting.tweakMode;
			setting.useSrcAlphaAsMask = mainSetting.useSrcAlphaAsMask;
			setting.vignetteShader = mainSetting.vignetteShader;
		}
	}
	private void OverrideFog()
	{
		GlobalFog mainSetting = mainCamera.GetComponent<GlobalFog>();
		
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			GlobalFog setting = camera.GetComponent<GlobalFog>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<GlobalFog>();
			// Mode, distances, density and colour are value types copied once, so later changes on
			// the main camera do not reach the story cameras.
			setting.fogMode = mainSetting.fogMode;
			setting.startDistance = mainSetting.startDistance;
			setting.globalDensity = mainSetting.globalDensity;
			setting.heightScale = mainSetting.heightScale;
			setting.height = mainSetting.height;
			setting.globalFogColor = mainSetting.globalFogColor;
			setting.fogShader = mainSetting.fogShader;
		}
	}
	
	private void OverrideContrastEnhance()
	{
		ContrastEnhance mainSetting = mainCamera.GetComponent<ContrastEnhance>();
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			ContrastEnhance setting = camera.GetComponent<ContrastEnhance>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<ContrastEnhance>();
			// Contrast settings are copied only at this moment; nothing keeps them in step
			// afterwards.
			setting.intensity = mainSetting.intensity;
			setting.threshhold = mainSetting.threshhold;
			setting.blurSpread = mainSetting.blurSpread;
			setting.separableBlurShader = mainSetting.separableBlurShader;
			setting.contrastCompositeShader = mainSetting.contrastCompositeShader;
		}
	}
	
	private void OverrideSunShafts()
	{
		SunShafts mainSetting = mainCamera.GetComponent<SunShafts>();
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			SunShafts setting = camera.GetComponent<SunShafts>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<SunShafts>();
			setting.useDepthTexture = mainSetting.useDepthTexture;
			setting.resolution = mainSetting.resolution;
			setting.screenBlendMode = mainSetting.screenBlendMode;
			// sunTransform is a reference, so the story camera's shafts use the same Transform
			// that the main camera uses.
			setting.sunTransform = mainSetting.sunTransform;
			setting.sunColor = mainSetting.sunColor;
			setting.sunShaftBlurRadius = mainSetting.sunShaftBlurRadius;
			setting.maxRadius = mainSetting.maxRadius;
			setting.radialBlurIterations = mainSetting.radialBlurIterations;
			setting.sunShaftIntensity= mainSetting.sunShaftIntensity;
			setting.sunShaftsShader = mainSetting.sunShaftsShader;
			setting.simpleClearShader = mainSetting.simpleClearShader;
			setting.useSkyBoxAlpha= mainSetting.useSkyBoxAlpha;
		}
	}
	
	private void OverrideAA()
	{
		AntialiasingAsPostEffect mainSetting = mainCamera.GetComponent<AntialiasingAsPostEffect>();
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			AntialiasingAsPostEffect setting = camera.GetComponent<AntialiasingAsPostEffect>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<AntialiasingAsPostEffect>();
			// Every shader slot is copied, not only the one for the current mode, so the copy
			// holds the same set of shaders as the source.
			setting.mode = mainSetting.mode;
			setting.edgeThresholdMin = mainSetting.edgeThresholdMin;
			setting.edgeThreshold = mainSetting.edgeThreshold;
			setting.edgeSharpness = mainSetting.edgeSharpness;
			setting.shaderFXAAIII = mainSetting.shaderFXAAIII;
			setting.dlaaShader = mainSetting.dlaaShader;
			setting.nfaaShader = mainSetting.nfaaShader;
			setting.shaderFXAAII = mainSetting.shaderFXAAII;
			setting.shaderFXAAPreset2 = mainSetting.shaderFXAAPreset2;
			setting.shaderFXAAPreset3 = mainSetting.shaderFXAAPreset3;
			setting.ssaaShader = mainSetting.ssaaShader;
		}
	}
	
	private void OverrideSSAO()
	{
		SSAOEffect mainSetting = mainCamera.GetComponent<SSAOEffect>();
		if(mainSetting == null)
			return;
		if(!mainSetting.enabled)
			return ;
		
		foreach(GameObject camera in cameras)
		{
			SSAOEffect setting = camera.GetComponent<SSAOEffect>();
			if(setting != null)
				continue;
			setting = camera.AddComponent<SSAOEffect>();
			// The random texture is copied along with the numeric settings, so the new effect
			// starts with the main camera's sampling setup.
			setting.m_Radius = mainSetting.m_Radius;
			setting.m_SampleCount= mainSetting.m_SampleCount;
			setting.m_OcclusionIntensity = mainSetting.m_OcclusionIntensity;
			setting.m_Blur = mainSetting.m_Blur;
			setting.m_Downsampling= mainSetting.m_Downsampling;
			setting.m_OcclusionAttenuation= mainSetting.m_OcclusionAttenuation;
			setting.m_MinZ = mainSetting.m_MinZ;
			setting.m_SSAOShader = mainSetting.m_SSAOShader;
			setting.m_RandomTexture = mainSetting.m_RandomTexture;
		}
	}
}
