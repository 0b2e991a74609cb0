/*
 * Keeps the camera following a target inside a rectangular dead zone on the X and Y axes. Start
 * checks the bound pairs and moves the camera to an optional start point. Each LateUpdate measures
 * the target's offset from the camera and pulls the camera along only the axis whose bound the
 * target has passed. When the object is selected, OnDrawGizmosSelected can draw the bounds.
 */
using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[AddComponentMenu("Camera-Control/Camera Follow")]
public class CameraFollow : MonoBehaviour {

    /// <summary>
    /// While this is null, LateUpdate returns at once and the camera stays put.
    /// </summary>
    public Transform target;
    public Transform cameraStartPosition;

    /// <summary>
    /// Each bound is measured from the camera's own position, and the negative bound should not
    /// exceed the positive one.
    /// </summary>
    public float positiveYBounds = 3.0f;
    public float negativeYBounds = -3.0f;

    public float negativeXBounds = -3.0f;
    public float positiveXBounds = 3.0f;

    public bool drawBounds = false;

    /// <summary>
    /// Used as the Lerp factor together with Time.deltaTime. Vector3.Lerp clamps this factor to 1,
    /// so at 2000 any frame of 0.5 ms or longer puts the camera exactly at the edge position.
    /// </summary>
    public float ySpeed = 2000f;
    public float xSpeed = 2000f;

    /// <summary>
    /// Camera minus target, so the negated value is the target's offset from the camera.
    /// </summary>
    public float xDistance;
    public float yDistance;

    public Vector3 relpos = Vector3.zero;

    public void  Start (){
		// These checks only log an error; the camera still runs with the reversed bounds.
		if (negativeXBounds > positiveXBounds)
			Debug.LogError("Camera Follow: negativeXBounds(" + negativeXBounds + ") can't be greater than positiveXBounds(" + positiveXBounds + ")");
		
		if (negativeYBounds > positiveYBounds)
			Debug.LogError("Camera Follow: negativeYBounds(" + negativeYBounds + ") can't be greater than positiveYBounds(" + positiveYBounds + ")");

        if (!cameraStartPosition)
            Debug.LogWarning("Camera Follow: no cameraStartPosition found.");
        else
        	transform.position = cameraStartPosition.position;
	}

    /// <summary>
    /// LateUpdate runs after every Update, so the target's move for this frame has already
    /// happened.
    /// </summary>
    public void LateUpdate()
    {
		// if there is no target to follow, just return
		if (!target) return;

		// Determina the average X distance on-camera between the target and the camera
        xDistance = transform.position.x - target.position.x;

        // Example: camera x 0, target x -5, so xDistance is 5. Since -5 < -3, the goal is 0 - (5 -
        // 3) = -2, which leaves the target exactly on the -3 edge.
        if (-xDistance < negativeXBounds)
            transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x - (xDistance + negativeXBounds),
                 transform.position.y, transform.position.z), xSpeed * Time.deltaTime);

        else
        	if (-xDistance > positiveXBounds)
                transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x + (-xDistance - positiveXBounds),
                     transform.position.y, transform.position.z), xSpeed * Time.deltaTime);


		// Determina the average Y distance on-camera between the target and the camera
        yDistance = transform.position.y - target.position.y;

        // This runs after the X step, so it works from the camera position that step has just
        // moved.
        if (-yDistance < negativeYBounds)
            transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x, transform.position.y -
                (yDistance + negativeYBounds), transform.position.z), ySpeed * Time.deltaTime);

        else
            if (-yDistance > positiveYBounds)
                transform.position = Vector3.Lerp(transform.position, new Vector3(transform.position.x, transform.position.y +
                    (-yDistance - positiveYBounds), transform.position.z), ySpeed * Time.deltaTime);
    }

    public void OnDrawGizmosSelected()
    {
        // Draws four yellow lines, each 200 units long, one at each bound.
        if (drawBounds && target)
        {
            Gizmos.color = Color.yellow;

            // Subtracting this shifts the lines along Z onto the target's depth.
            Vector3 distance = Vector3.forward * (transform.position.z - target.position.z);
			
            // Y Positive  
            Gizmos.DrawLine(transform.position + Vector3.up * positiveYBounds + Vector3.right * 100 - distance, 
                             transform.position + Vector3.up * positiveYBounds + Vector3.right * -100 - distance);

			Gizmos.DrawLine(transform.position + Vector3.up * negativeYBounds + Vector3.right * 100 - distance, 
							 transform.position + Vector3.up * negativeYBounds + Vector3.right * -100 - distance);
			
			// X Positive
			Gizmos.DrawLine(transform.position + Vector3.right * positiveXBounds + Vector3.up * 100 - distance, 
							 transform.position + Vector3.right * positiveXBounds + Vector3.up * -100 - distance);
							 
			Gizmos.DrawLine(transform.position + Vector3.right * negativeXBounds + Vector3.up * 100 - distance, 
							 transform.position + Vector3.right * negativeXBounds + Vector3.up * -100 - distance);
        }
    }

    public void Main (){}
}
