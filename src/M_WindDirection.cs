/*
 * Every frame, clamps the public wind and displacement settings to fixed ranges. It then writes
 * them as float properties on the material of each Renderer on this object and its children.
 */
using UnityEngine;

public class M_WindDirection : MonoBehaviour {
	public float _WindForce;
	public float _WindX;
	public float _WindZ;
	
	public float _Displacement = 0.1f;
	public float _DisplacementTiling = 1.0f;
	public float _Speed = 0.8f;
	private Material currentMat;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () {
		
		// Clamping writes back into the public fields, so out-of-range Inspector values are
		// corrected there too; for example, a _WindForce of 2 becomes 1.5.
		_Displacement = Mathf.Clamp(_Displacement, 0.1f, 0.3f);
		_DisplacementTiling = Mathf.Clamp(_DisplacementTiling, 0.1f, 4.0f);
		_Speed = Mathf.Clamp(_Speed, 0.0f, 10.0f);
		_WindForce = Mathf.Clamp(_WindForce, 0.0f, 1.5f);
		_WindX = Mathf.Clamp(_WindX, -1.0f, 1.0f);
		_WindZ = Mathf.Clamp(_WindZ, -1.0f, 1.0f);
		
		// Renderer.material returns a per-renderer material instance, so these values affect only
		// these renderers.
		Renderer[] CM = gameObject.GetComponentsInChildren<Renderer>();
		for(int i = 0; i < CM.Length; i++)
		{
			currentMat = CM[i].material;
			currentMat.SetFloat("_Displacement", _Displacement);
			currentMat.SetFloat("_DisplacementTiling", _DisplacementTiling);
			currentMat.SetFloat("_Speed", _Speed);
			currentMat.SetFloat("_WindForce", _WindForce);
			currentMat.SetFloat("_WindX", _WindX);
			currentMat.SetFloat("_WindZ", _WindZ);
		}
	}
}
