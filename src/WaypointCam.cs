/*
 * Gathers the child transforms that FlyCam follows into one static array shared by every instance,
 * and draws each as a gizmo sphere in the editor.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour 
{
	//位置坐标
	public static Transform[] waypoints; 
	public Color WaypointsColor = new Color(1f,0f,0f,1f);
	public bool draw = true;

	void Awake()
	{
		// GetComponentsInChildren includes this object's own transform, so it becomes the first
		// waypoint.
		waypoints = gameObject.GetComponentsInChildren<Transform>();
 	}

 	void OnDrawGizmos ()
	{
        if (draw)
        {
            // Refilling here keeps the array current with editor changes.
            waypoints = gameObject.GetComponentsInChildren<Transform>();
            foreach (Transform waypoint in waypoints)
            {
                Gizmos.color = WaypointsColor;

                Gizmos.DrawSphere(waypoint.position, 1f);
                Gizmos.color = WaypointsColor;

                Gizmos.DrawWireSphere(waypoint.position, 6f);
            }
        }
 	}
}
