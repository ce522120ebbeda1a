/*
 * A MonoBehaviour component that destroys itself whenever it is disabled.
 */
using UnityEngine;

public class TweenCoroutineHolder : MonoBehaviour
{
    void OnDisable()
    {
        Destroy(this);
    }
}
