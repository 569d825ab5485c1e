/*
 * Fills a static waypoints array, shared by all instances, with this object's Transform and those
 * of all its children. In the editor it draws each waypoint as a solid and a wire sphere and joins
 * them with lines in array order.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour {
	//获得路标点
	public static UnityEngine.Transform[] waypoints = null;
	public float SphereRadius = 0.1f;
	public float WireSphereRadius = 0.6f;
	public Color WaypointsColor = new Color(1.0f, 0.0f, 0.0f, 1.0f);
	public bool draw = true;

	void Awake(){
		waypoints = gameObject.GetComponentsInChildren<Transform>();
	}
	
	//绘制节点和连接
	void OnDrawGizmos() {
		if(draw){
			// Gathered again on every gizmo draw, so changes to the hierarchy show in the editor
			// outside play mode.
			waypoints = gameObject.GetComponentsInChildren<Transform>();
			for (int i =0; i<waypoints.Length; i++) {
				Gizmos.color = WaypointsColor;
				Gizmos.DrawSphere(waypoints[i].position, SphereRadius);
				Gizmos.color = WaypointsColor;
				Gizmos.DrawWireSphere(waypoints[i].position, WireSphereRadius);
				// Only neighbouring pairs are joined, so the path is open and the last point does
				// not link back to the first.
				if(i+1<waypoints.Length) Gizmos.DrawLine(waypoints[i].position, waypoints[i+1].position);
			}	
		}
	}
}
