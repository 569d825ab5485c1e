/*
 * An empty component with only a public parameterless constructor and no behavior.
 */
using UnityEngine;

public class M_ShowFPS : MonoBehaviour
{
	public M_ShowFPS (){}
}
