using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The camera path of a battle's opening, kept as a prefab: the camera set on it goes through the
/// path's points (the transforms under the path's object, in order), turning as they turn, and stays
/// at the last. Its start and end print one line each.
/// </summary>
public class FightAppearCameraPathController : MonoBehaviour
{
	/// <summary>Seconds from one point to the next; no code shows it, 1 s is taken.</summary>
	const float PointTime = 1f;

	GameObject m_camera;

	public void SetCamera(GameObject camera)
	{
		m_camera = camera;
	}

	public IEnumerator Play()
	{
		List<Transform> points = new List<Transform>(GetComponentsInChildren<Transform>());
		points.Remove(transform);
		if (m_camera == null || points.Count == 0)
			yield break;
		Console.Out.WriteLine("camera: " + m_camera.name + " follows the path " + name);
		Transform cameraTransform = m_camera.transform;
		cameraTransform.position = points[0].position;
		cameraTransform.rotation = points[0].rotation;
		for (int i = 1; i < points.Count; i++)
		{
			Vector3 fromPosition = cameraTransform.position;
			Quaternion fromRotation = cameraTransform.rotation;
			for (float elapsed = 0f; elapsed < PointTime; )
			{
				yield return null;
				elapsed += Time.deltaTime;
				float part = Mathf.Clamp(elapsed / PointTime, 0f, 1f);
				cameraTransform.position = fromPosition + (points[i].position - fromPosition) * part;
				cameraTransform.rotation = Quaternion.Slerp(fromRotation, points[i].rotation, part);
			}
		}
		Console.Out.WriteLine("camera: " + m_camera.name + " ends the path " + name);
	}
}
