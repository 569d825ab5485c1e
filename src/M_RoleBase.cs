using UnityEngine;

/// <summary>
/// A role's body in the field: the shader it is drawn with and whether it is fading out. Nothing is
/// drawn, so the shader is not kept.
/// </summary>
public class M_RoleBase : MonoBehaviour
{
	public bool FadeOut;

	/// <summary>Nothing is drawn, so the shader is not used.</summary>
	public void SetShader(string shaderName)
	{
	}
}
