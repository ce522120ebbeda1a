/*
 * On Start, places this object 20 units left of the estimated left edge of a text mesh's string,
 * keeping its y and z.
 */
using UnityEngine;

public class LockPosition : MonoBehaviour
{
	public tk2dTextMesh text;
	
	void Start ()
	{
		Bounds bounds = text.GetEstimatedMeshBoundsForString(text.text);
		transform.localPosition = new Vector3(bounds.min.x - 20,transform.localPosition.y,transform.localPosition.z);
	}
}
