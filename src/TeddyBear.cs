/*
 * Thrown toy that falls under physics, freezes once it settles low, and returns to the pool after
 * duration seconds.
 */
using UnityEngine;


public class TeddyBear : MonoBehaviour {

    /// <summary>
    /// Hidden from the inspector, so code must set it before the seconds can count.
    /// </summary>
    [HideInInspector]
    public float duration;

    private float timeCounter;
    private float lastY;

    void OnEnable()
    {
        // The timer and physics reset each time the object is enabled, so a pooled toy falls
        // again.
        timeCounter = 0;
        rigidbody.isKinematic = false;
    }
    void FixedUpdate()
    {
        if ( !rigidbody.isKinematic ) {
            // The toy freezes only below a height of 1.0 with a vertical speed under 0.01, so it
            // can still stop while bouncing at the top of a bounce.
            if ( transform.position.y < 1.0f ) {
                if ( Mathf.Abs(rigidbody.velocity.y) < 0.01f ) {
                    rigidbody.isKinematic = true;
                }
            }
        }
    }

	void Update () {
	    timeCounter += Time.deltaTime;
	    // Time counts from the last enable and includes any time before it landed.
	    if (timeCounter > duration) {
	        VelteLix.GamePool.despawn(gameObject);
	    }
	}
}
