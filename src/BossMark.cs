/*
 * Each LateUpdate moves this mark to its last known parent's position with Y pinned to YPosition,
 * resetting local scale to one while a parent is attached.
 */
using UnityEngine;

public class BossMark : MonoBehaviour
{
    #region [SerializeFields]
    [SerializeField]
    private float YPosition;
    #endregion

    #region [Privates]
    private Transform _parent;
    #endregion

    #region [Main-Methods]
    void LateUpdate()
    {
        if (transform.parent != null)
        {
            _parent = transform.parent;
            transform.localScale = Vector3.one;
        }
        transform.position = _parent.position;

        transform.SetYPosition(YPosition);
    }
    #endregion
}
