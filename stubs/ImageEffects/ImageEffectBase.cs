// Stand-in for the engine's standard-asset base of simple image effects: keeps the shader it is given.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
	public Shader shader;
}
