/*
 * Each frame sets the object's z rotation to the VectorAngle of the step from its current position
 * back to its last one.
 */
using UnityEngine;

public class OrientToMoveDirection : MonoBehaviour
{
    private Vector2 _previousPosition;

    private void Start()
    {
        _previousPosition = transform.position;
    }

    private void Update()
    {
        var angle = (_previousPosition - (Vector2)transform.position).VectorAngle();
        transform.rotation = Quaternion.Euler(0, 0, angle);
        _previousPosition = transform.position;
    }
}
