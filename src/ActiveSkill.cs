using UnityEngine;

/// <summary>
/// The ship's active skill gauge: energy charges over time up to MaxEnergy. A skill with no
/// capacity stays empty.
/// </summary>
public class ActiveSkill : MonoBehaviour
{
	[SerializeField]
	private float _maxEnergy;
	[SerializeField]
	private float _energyPerSecond;

	private float _energy;

	public float Energy {
		get { return _energy; }
	}

	public float MaxEnergy {
		get { return _maxEnergy; }
	}

	void Update()
	{
		_energy = Mathf.Min(_energy + _energyPerSecond * Time.deltaTime, _maxEnergy);
	}
}
