/*
 * Fades a material color's alpha each frame by how closely this object's right axis lines up with
 * the horizontal camera-to-object direction, keeping the RGB read once in Start.
 */
using UnityEngine;

public class AlphaWhenCameraVertical : MonoBehaviour
{
	private Transform 	myTransform;
	private Transform	cameraTransform;
	private Renderer 	myRenderer;
	private Color 		myColor;
	
	public string colorName = "_TintColor";
	
	//------------------------------------------------------
	
	private void Start() 
	{	
		myTransform 	= transform;
		cameraTransform = Camera.main.transform;
		myRenderer 		= renderer;
		myColor 		= renderer.material.GetColor( colorName );
	}
	
	//------------------------------------------------------
	
	private void Update() 
	{
		Vector3 delta	= myTransform.position - cameraTransform.position;
		delta 			= Util.ProjectOntoPlane( delta, Vector3.up );
		// d is the absolute cosine between the right axis and that direction: 1 when parallel
		// either way, 0 when perpendicular, and a zero delta normalizes to zero, giving full
		// alpha.
		float d 		= Mathf.Abs( Vector3.Dot(myTransform.right, delta.normalized) );
		
		if ( d > 0.9f )
		{
			myRenderer.material.SetColor( colorName, new Color(myColor.r, myColor.g, myColor.b, 0f) );
		}
		else if ( d > 0.5f )
		{
			// Linear fade between the two thresholds, e.g. d = 0.7 gives 1 - 0.2 / 0.4 = 0.5.
			float alpha = 1f - (d - 0.5f) / (0.9f - 0.5f);
			myRenderer.material.SetColor( colorName, new Color(myColor.r, myColor.g, myColor.b, alpha) );
		}
		else
		{
			myRenderer.material.SetColor( colorName, new Color(myColor.r, myColor.g, myColor.b, 1f) );
		}
	}
}
