using UnityEngine;

/// <summary>
/// One bar of the HUD's bomb gauge; GameMenu shows only the bar for the ship's bombs level.
/// </summary>
public class BombBar : MonoBehaviour
{
}
