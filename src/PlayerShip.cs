using UnityEngine;
using LevelParserV3;

/// <summary>
/// The ship the player flies, spawned by PlayerManager from the prefab its ShopShip names. While the
/// level runs it is steered by the mouse (PlatformManager.UseMouse) or by the drag of a held finger,
/// inside the camera's view, and its shots hit every enemy in the lane above it, up to the top of
/// the view. It has a bomb for each bar of the bomb gauge its bombs level shows.
/// </summary>
public class PlayerShip : MonoBehaviour
{
	[SerializeField]
	private ActiveSkill _activeSkill;
	/// <summary>
	/// Damage a second of the ship's shots.
	/// </summary>
	[SerializeField]
	private float _damage;
	/// <summary>
	/// Width of the lane the shots fly up, centred on the ship.
	/// </summary>
	[SerializeField]
	private float _shotWidth;

	private Vector3 _lastPointer;

	public ActiveSkill ActiveSkill {
		get { return _activeSkill; }
	}

	public int Bombs { get; private set; }
	public bool BombUsed { get; private set; }

	void Start()
	{
		Bombs = Game.Upgrade.CurrentShip.BombsLevel + 1;
		// The first frame measures no drag, even with the button held as the ship appears.
		_lastPointer = Camera.main.ScreenPointToRay(Input.mousePosition).origin;
	}

	/// <summary>
	/// Sets off the Bomb prefab at the ship while a bomb is left.
	/// </summary>
	public void UseBomb()
	{
		if (Bombs > 0) {
			Bombs--;
			BombUsed = true;
			Instantiate(Resources.Load<Bomb>("Bomb"), transform.position, Quaternion.identity);
		}
	}

	void Update()
	{
		Camera view = Camera.main;
		Vector3 pointer = view.ScreenPointToRay(Input.mousePosition).origin;
		Vector3 drag = pointer - _lastPointer;
		_lastPointer = pointer;
		// A frozen game (paused, failed) or a level that does not run holds the ship.
		if (LevelPlayer.Main == null || !LevelPlayer.Main.LevelLaunched || Time.timeScale == 0f) {
			return;
		}
		Vector3 position = transform.position;
		if (PlatformManager.UseMouse) {
			position = new Vector3(pointer.x, pointer.y, position.z);
		}
		else if (Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0)) {
			position += new Vector3(drag.x, drag.y, 0f);
		}
		float halfHeight = view.orthographicSize;
		float halfWidth = halfHeight * view.aspect;
		Vector3 centre = view.transform.position;
		position.x = Mathf.Clamp(position.x, centre.x - halfWidth, centre.x + halfWidth);
		position.y = Mathf.Clamp(position.y, centre.y - halfHeight, centre.y + halfHeight);
		transform.position = position;
		Fire(centre.y + halfHeight);
	}

	/// <summary>
	/// This frame's share of the damage goes to each enemy in the lane.
	/// </summary>
	private void Fire(float top)
	{
		float damage = _damage * Time.deltaTime;
		foreach (Enemy enemy in FindObjectsOfType<Enemy>()) {
			Vector3 target = enemy.transform.position;
			if (Mathf.Abs(target.x - transform.position.x) <= _shotWidth / 2f && target.y > transform.position.y && target.y <= top) {
				enemy.Hit(damage);
			}
		}
	}
}
