using UnityEngine;

/// <summary>
/// Score of the level being played and its current multiplier.
/// </summary>
public class ScoreManager : MonoBehaviour
{
	public float Score { get; set; }
	public int ScoreMultiplier { get; set; }
}
