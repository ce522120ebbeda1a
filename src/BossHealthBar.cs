/*
 * Tracks a single boss's health, shown as a progress bar with a shadowed name. Awake publishes the
 * instance as Main, SetMax fills health, Hit subtracts damage, and Update pushes the ratio
 * _current / _max to the bar each frame.
 */
using UnityEngine;

public class BossHealthBar : MonoBehaviour {

    public static BossHealthBar Main { get; private set; }

    [SerializeField]
    private tk2dUIProgressBar Bar;

    [SerializeField]
    private tk2dTextMesh BossName;

    [SerializeField]
    private tk2dTextMesh BossNameShadow;


    private bool _visible;
    private float _max = 1.0f;
    private float _current = 1.0f;

    void Awake()
    {
        Main = this;
    }

    void Update()
    {
        Bar.Value = _current / _max;
    }

    public void SetName(string name)
    {
        BossName.text = name;
        BossNameShadow.text = name;
    }

    public void Hit(float power)
    {

        // The guard makes the win fire once per fill: after health reaches zero, later hits do
        // nothing until SetMax refills it.
        if (_current > 0.0f)
        {
            _current -= power;

            if (_current <= 0.0f)
            {
                _current = 0.0f;
                Show(false);
                Game.Level.Win();
            }
        }
    }

    public void SetMax(float value)
    {
        // The floor of 1 keeps the divisor in Update nonzero; for example SetMax(0.5) gives _max =
        // 1 and _current = 1.
        _max = value < 1.0f ? 1.0f : value;
        _current = _max;
    }

    public void Show(bool show)
    {
        _visible = show;

        Bar.gameObject.SetActive(show);
        BossName.gameObject.SetActive(show);
        BossNameShadow.gameObject.SetActive(show);
    }

    public bool Visible { get { return _visible; } }
    public float Current { get { return _current; } }
    public float Max { get { return _max; } }
}
