/*
 * Each LateUpdate sets world x to camera x minus a mouse offset, scaled by ParalaxMultiplier. The
 * mouse offset is measured from the horizontal screen centre, so a centred cursor adds nothing.
 */
using UnityEngine;

public class ParalaxBackground : MonoBehaviour
{
    [SerializeField]
    private float ParalaxMultiplier;
    [SerializeField]
    private float MouseSensitivity;

    private void LateUpdate()
    {
		transform.SetXPosition((Camera.main.transform.position.x - MouseOffset()) * ParalaxMultiplier);
    }

    private float MouseOffset()
    {
        return (Input.mousePosition.x - Screen.width / 2f) * MouseSensitivity;
    }
}
