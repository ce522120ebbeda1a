/*
 * Shows a ship's health as "current/max" and adds the replenish timer and a cost button while
 * health is below max. The player can pay currency for a full replenish. SetShip fetches the
 * ShipHealth from HealthManager, and Update reads it every frame.
 */
using UnityEngine;

public class HealthInfoPanel : MonoBehaviour
{
    [SerializeField]
    private tk2dTextMesh Label;

    [SerializeField]
    private tk2dTextMesh ReplenishCostLabel;
    [SerializeField]
    private tk2dUIItem ReplenishCostButton;

    private ShopShip _ship;
    private ShipHealth _health;

    private void Awake()
    {
        // The panel shows the current ship until it is handed another.
        SetShip(Game.Upgrade.CurrentShip);
    }

    public void SetShip(ShopShip ship)
    {
        _ship = ship;
        _health = Singleton<HealthManager>.Instance.GetShipHealth(_ship);
    }

    private void Update()
    {
        // At full health the timer and the button are hidden, so the button only appears when a
        // replenish has something to restore.
        if (_health.Current == _health.Max)
        {
            Label.text = string.Format("{0}/{1}", _health.Current, _health.Max);
            ReplenishCostButton.gameObject.SetActive(false);
        }
        else
        {
            Label.text = string.Format("{0}/{1}  {2}", _health.Current, _health.Max, _health.TimeLeftToReplenish);
            ReplenishCostButton.gameObject.SetActive(true);
            ReplenishCostLabel.text = _health.FullReplenishCost.ToString();
        }
    }

    public void OnReplenishClick()
    {
        // A balance equal to the cost is enough; when the balance is short, the in-app menu opens
        // instead of charging.
        if (Currency.Current >= _health.FullReplenishCost)
        {
            // Currency is deducted before FullReplenish runs.
            Currency.Current -= _health.FullReplenishCost;
            _health.FullReplenish();
        }
        else
        {
            InAppMenu.ShowWithOops();
        }
    }
}
