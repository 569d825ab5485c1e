using UnityEngine;

/// <summary>
/// A role's body in the field: the shader it is drawn with and whether it is fading out. Nothing is
/// drawn, so it keeps what it is given.
/// </summary>
public class M_RoleBase : MonoBehaviour
{
	public bool FadeOut;
	string m_ShaderName;

	public void SetShader(string shaderName)
	{
		m_ShaderName = shaderName;
	}
}
