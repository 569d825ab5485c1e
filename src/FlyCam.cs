/*
 * Flies this object along WaypointCam.waypoints. Each frame it slerps its rotation toward the
 * current waypoint and moves forward at moveSpeed, so it steers in curves. It advances to the next
 * waypoint once that waypoint lies closer than magnitudeMax, measured through
 * InverseTransformPoint. After the last waypoint it wraps to 0 and marks the path finished, which
 * freezes it unless m_Loop is true.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour
{

    int currentWaypoint = 0;    // 当前所在点

    bool m_Stop=false;          // 是否已走完路径

    public bool  m_Loop = false;  // 路径点是否循环
    public float rotateSpeed = 1f;
    public float moveSpeed = 10f;
    public float magnitudeMax = .2f;

    void Update()
    {

		if (m_Loop == false && m_Stop == true)
            return;

        if (WaypointCam.waypoints.Length > 0)
        {

			
            Transform target = WaypointCam.waypoints[currentWaypoint];
            Vector3 targetLocal = transform.InverseTransformPoint(target.position);

            Vector3 targetDir = target.position;

            // 旋转方向
            Quaternion targetRotaion = Quaternion.LookRotation(targetDir - transform.position);
            transform.rotation = Quaternion.Slerp(transform.rotation, targetRotaion, Time.deltaTime * rotateSpeed);

            // 行进方向
            Vector3 forward = transform.TransformDirection(Vector3.forward);

            transform.position += forward * moveSpeed * Time.deltaTime;

            if (targetLocal.magnitude < magnitudeMax)
            {
                currentWaypoint++;
                if (currentWaypoint >= WaypointCam.waypoints.Length)
				{
					currentWaypoint=0;
					m_Stop=true;
				}
            }
        }
    }
}
