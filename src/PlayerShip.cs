using UnityEngine;

/// <summary>
/// The ship the player flies, spawned by PlayerManager from the prefab its ShopShip names.
/// </summary>
public class PlayerShip : MonoBehaviour
{
	[SerializeField]
	private ActiveSkill _activeSkill;

	public ActiveSkill ActiveSkill {
		get { return _activeSkill; }
	}
}
