using UnityEngine;

/// <summary>
/// Simple black borders for inside frame maps.
/// </summary>
public class BlackBorders : MonoBehaviour {

    void Awake()
    {
        // The borders stay only when a 4:3 aspect is forced. Otherwise the whole object is turned
        // off at Awake.
        if (!PlatformManager.Force4x3Aspect)
        {
            gameObject.SetActive(false);
        }
    }
}
