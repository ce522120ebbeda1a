using UnityEngine;

/// <summary>
/// One bar of the HUD's bomb gauge; GameMenu shows only the bar for the ship's bombs level. Its cells
/// show the ship's bombs left, and it is the bomb button: a press sets one off.
/// </summary>
public class BombBar : MonoBehaviour
{
	[SerializeField]
	private GameObject[] _cells;

	void Update()
	{
		for (int i = 0; i < _cells.Length; i++) {
			_cells[i].SetActive(i < Game.Player.Ship.Bombs);
		}
	}

	private void OnBombClick()
	{
		Game.Player.Ship.UseBomb();
	}
}
