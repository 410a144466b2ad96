/*
 * Snaps the camera object straight onto the target's position, with no smoothing.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {

	public void PopToEnemy(Transform target)
	{
		transform.position = target.position;
	}
}
