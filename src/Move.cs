/*
 * Each frame moves and rotates the object by per-second rates scaled by frame time.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
	[SerializeField]
	private Vector3 Direction;
	[SerializeField]
	private Vector3 Rotation;

	private void Update()
	{
		transform.Translate(Direction * Time.deltaTime);
		transform.Rotate(Rotation*Time.deltaTime);
	}
}
