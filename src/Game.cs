using UnityEngine;

/// <summary>
/// The game's root: one object kept through scene loads that carries the managers and hands them out.
/// The edition and the demo flag are data of its prefab.
/// </summary>
public class Game : Singleton<Game>
{
	protected Game() { }

	[RuntimeInitializeOnLoadMethod()]
	public static void Init()
	{
		Game.CreateInstance();
		// Billing is set up once, at the start, on the editions that sell in-app purchases.
		if (PlatformManager.InApp) {
			InAppPurchase.Init();
		}
	}

	[SerializeField]
	private GamePlatform _platform;
	[SerializeField]
	private bool _isDemo;
	[SerializeField]
	private SoundManager _sound;
	[SerializeField]
	private UpgradeManager _upgrade;
	[SerializeField]
	private ParticleBulletManager _particleBullets;
	[SerializeField]
	private PlayerManager _player;
	[SerializeField]
	private SaveManager _save;
	[SerializeField]
	private MusicList _musicList;
	[SerializeField]
	private MusicManager _music;
	[SerializeField]
	private LevelManager _level;
	[SerializeField]
	private MoneyManager _money;
	[SerializeField]
	private LanguageManager _language;
	[SerializeField]
	private ScoreManager _scoreManager;
	[SerializeField]
	private DifficultyManager _difficultyManager;
	[SerializeField]
	private AdvertisingManager _advertising;

	public static GamePlatform CurrentPlatform { get { return Instance._platform; } }
	public static bool IsDemo { get { return Instance._isDemo; } }
	public static int Difficulty { get { return DifficultyManager.Current; } }
	public static GameObject GameObject { get { return Instance.gameObject; } }
	public static SoundManager Sound { get { return Instance._sound; } }
	public static UpgradeManager Upgrade { get { return Instance._upgrade; } }
	public static ParticleBulletManager ParticleBullets { get { return Instance._particleBullets; } }
	public static PlayerManager Player { get { return Instance._player; } }
	public static MusicList MusicList { get { return Instance._musicList; } }
	public static MusicManager Music { get { return Instance._music; } }
	public static LevelManager Level { get { return Instance._level; } }
	public static MoneyManager Money { get { return Instance._money; } }
	public static LanguageManager Language { get { return Instance._language; } }
	public static ScoreManager ScoreManager { get { return Instance._scoreManager; } }
	public static DifficultyManager DifficultyManager { get { return Instance._difficultyManager; } }
}
