/*
 * Wanders an object around its start position: each frame it slerps toward a random point offset
 * within the min/max box, and it picks a new point once it is within magnitudeMax of it.
 */
using UnityEngine;

public class M_RandomMovement : MonoBehaviour
{
	public float minX = 0;
	public float maxX = 0;
	public float minY = 0;
	public float maxY = 0;
	public float minZ = 0;
	public float maxZ = 0;
	
	//原点  
	private Vector3 origin;
	//终点  
	private Vector3 destination;
	private Transform myTransform;
	public float speed = 0;
	public float magnitudeMax = 0.1f;
	
	void Start()
	{
		myTransform = transform;
		// The origin is fixed at start, so targets stay around the start point instead of drifting
		// with the object.
		origin = transform.position;
		RandomDestination();
	}
	
	void Update()
	{
		if( Vector3.Distance( myTransform.position, destination ) > magnitudeMax ){
			//球面插值  
			Vector3 posMove = Vector3.Slerp( myTransform.position, destination, speed * Time.deltaTime );
            myTransform.position = posMove;
		}
		else{
			RandomDestination();
		}
    }
    //随机终点  
    void RandomDestination()
    {
        destination = origin + (RandomRange());
    }

    //随机范围  
    Vector3 RandomRange()
    {
		float x = Random.Range(minX, maxX);
		float y = Random.Range(minY, maxY);
		float z = Random.Range(minZ, maxZ);
		
        return new Vector3(x, y, z);
    }
}
