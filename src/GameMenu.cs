/*
 * Drives the in-level HUD. On enable it sets music to full volume, subscribes to coin pickups and
 * shows only the bomb bar for the current ship's bomb level. Each frame, Update handles Escape as
 * a pause toggle and opens the failed menu once ship health reaches zero. It also refreshes the
 * money, score and multiplier labels and scales the active-skill bar. The coin listener only
 * starts a flash on the money icon, and Update returns the icon to its idle animation once that
 * flash finishes.
 */
using LevelParserV3;
using DorvoRa;
using UnityEngine;

public class GameMenu : MonoBehaviour
{
    public PauseMenu PauseMenu;
    public tk2dTextMesh MoneyLabel;
    public tk2dTextMesh ScoreLabel;
    public tk2dTextMesh ScoreLabelShadow;
    public tk2dTextMesh ScoreMultiplierLabel;
    public tk2dTextMesh ScoreMultiplierLabelShadow;
    public FlashSprite MoneyIcon;
    public LevelDemoComplete LevelDemoCompleteMenu;
    public LevelFailedMenu LevelFailedMenu;
    public tk2dSprite ActiveSkillBar;
    public GameObject ActiveSkillLabel;
    public FlashSprite ActiveSkillBarContainer;
    public BombBar[] BombBars;

    private float _timeScale;

    private void OnEnable()
    {
        Game.Music.Volume = Game.Music.MaxVolume;

        // Registered here and removed in OnDisable, so the HUD hears coin events only while it is
        // active.
        NEvent.AddListener<GetCoinEvent>(Game.GameObject, Listener);

        foreach (var bombBar in BombBars)
        {
            bombBar.gameObject.SetActive(false);
        }

        // BombsLevel is used directly as an index, so it must lie between 0 and BombBars.Length -
        // 1.
        BombBars[Game.Upgrade.CurrentShip.BombsLevel].gameObject.SetActive(true);
    }

    private void OnDisable()
    {
        NEvent.RemoveListener<GetCoinEvent>(Game.GameObject, Listener);
    }

    private void Listener(GetCoinEvent getCoinEvent)
    {
        MoneyIcon.ChangeAnimation(1, true, true);
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // Pauses automatically when the app is sent to the background mid-level, unless the pause,
        // failed or offer overlay is already showing.
        if (LevelPlayer.Main.LevelLaunched && pauseStatus)
        {
            if (!PauseMenu.gameObject.activeSelf && !LevelFailedMenu.gameObject.activeSelf && !DonutOffer.Visible)
            {
                OnPauseClick();
            }
        }
    }

    private void OnPauseClick()
    {
        // Toggles the pause menu, and never does so in a tutorial or before the level has
        // launched.
        if (!Game.Level.IsTutorial && LevelPlayer.Main.LevelLaunched)
        {
            PauseMenu.gameObject.SetActive(!PauseMenu.gameObject.activeSelf);
        }
    }

    private void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            OnPauseClick();
        }

        if (Singleton<HealthManager>.Instance != null && Singleton<HealthManager>.Instance.CurrentShipHealth != null)
        {
            var currentShipHealth = Singleton<HealthManager>.Instance.CurrentShipHealth;
            // The activeSelf check makes the failed menu open once instead of being reactivated
            // every frame.
            if (currentShipHealth.Current == 0 && !LevelFailedMenu.gameObject.activeSelf)
            {
                LevelFailedMenu.gameObject.SetActive(true);
            }
        }

        MoneyLabel.text = "$" + Game.Money.Current;
        if (MoneyIcon.Finished())
        {
            MoneyIcon.ChangeAnimation(0, false, false);
        }

        ScoreLabel.text = Mathf.RoundToInt(Game.ScoreManager.Score).ToString();
        ScoreLabelShadow.text = Mathf.RoundToInt(Game.ScoreManager.Score).ToString();
        // A multiplier of 3 shows as "x3"; the shadow label copies the same string.
        ScoreMultiplierLabel.text = string.Format("x{0}", Game.ScoreManager.ScoreMultiplier);
        ScoreMultiplierLabelShadow.text = ScoreMultiplierLabel.text;

        // Active skill
        var activeSkill = Game.Player.Ship.ActiveSkill;
        // A maximum energy of zero hides the bar, its label and its animation, and keeps the ratio
        // below from dividing by zero.
        if (activeSkill.MaxEnergy == 0)
        {
            ActiveSkillBar.transform.SetXLocalScale(0);
            ActiveSkillLabel.SetActive(false);
            ActiveSkillBarContainer.SetPlay(false);
            ActiveSkillBarContainer.SetFrame(0);
        }
        else
        {
            // The energy ratio is clamped to 0..1, so energy above the maximum still draws a full
            // bar rather than an overlong one.
            ActiveSkillBar.transform.SetXLocalScale(Mathf.Clamp(activeSkill.Energy / activeSkill.MaxEnergy, 0, 1));
            // The ready label shows only when energy has reached the maximum.
            ActiveSkillLabel.SetActive(activeSkill.Energy >= activeSkill.MaxEnergy);
            ActiveSkillBarContainer.SetPlay(true);
        }
    }
}
