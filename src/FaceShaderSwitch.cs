/*
 * Holds a material and four shaders; its empty Start does nothing with them.
 */
using UnityEngine;

public class FaceShaderSwitch : MonoBehaviour
{
	public Material mat;
	public Shader Shader1;
	public Shader Shader2;
	public Shader Shader3;
	public Shader Shader4;
	// Use this for initialization
	void Start () {
	
	}
}
