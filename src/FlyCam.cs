/*
 * Flies this object in an endless loop through the static WaypointCam.waypoints array. Each frame
 * it turns gradually toward the current target and moves along its own forward axis, so it curves
 * toward a point rather than jumping to it.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {
	int currentWaypoint;
	public float rotateSpeed = 1f; //旋转速度
	public float moveSpeed = 10f; //移动速度
    public float magnitudeMax = 10f; //过多少改变大小
	
   	void Update () {
		if (WaypointCam.waypoints.Length > 0) { //一直循环播放
			Vector3 relativePos = transform.InverseTransformPoint(new Vector3(WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y, WaypointCam.waypoints[currentWaypoint].position.z)); //获取目标的坐标 
			
			Vector3 position = new Vector3(WaypointCam.waypoints[currentWaypoint].position.x, WaypointCam.waypoints[currentWaypoint].position.y ,WaypointCam.waypoints[currentWaypoint].position.z);
			
			// Slerp by deltaTime times rotateSpeed turns only part of the way each frame; larger
			// rotateSpeed gives tighter turns.
			Quaternion rotation = Quaternion.LookRotation(position - this.transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * rotateSpeed); 
			
			//转向目标 
			
			Vector3 forward = transform.TransformDirection(Vector3.forward);
			transform.position += forward * moveSpeed * Time.deltaTime;
			
			// The distance is measured before this frame's move; with magnitudeMax 10, a target 8
			// units away counts as reached.
			if (relativePos.magnitude < magnitudeMax) { 
				currentWaypoint++;
				
				if (currentWaypoint >= WaypointCam.waypoints.Length) 
				{
					// Wrapping to the first entry makes the route repeat.
					currentWaypoint = 0; 
				}
			}
			
		}
	}
}
