/*
 * Keeps this object at the offset from the target that it had at start.
 */
using UnityEngine;

public partial class CameraFollow : MonoBehaviour
{
	public Transform target;
	Vector3 diff;

	void Start()
	{
		diff = transform.position - target.position;
	}
	
	/// <summary>
	/// Runs after every Update, so it uses the target's final position for the frame.
	/// </summary>
	void LateUpdate()
	{
		transform.position = target.position + diff;
	}
}
