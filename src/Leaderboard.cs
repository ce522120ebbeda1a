/*
 * Submits scores to one of four difficulty leaderboards, through Steam on that platform and
 * through the mobile game service manager elsewhere. On Steam, Init must run first to create the
 * call results that SubmitScore uses. A Steam submission takes two asynchronous steps: SubmitScore
 * stores the score and looks up the board, LeaderboardFinded uploads the stored score keeping the
 * best, and LeaderboardScoreUploaded logs the outcome.
 */
using Steamworks;
using UnityEngine;

public class Leaderboard
{
    public static readonly Leaderboard casual = new Leaderboard("casual");
    public static readonly Leaderboard normal = new Leaderboard("normal");
    public static readonly Leaderboard hard = new Leaderboard("hard");
    public static readonly Leaderboard badass = new Leaderboard("badass");

    private Leaderboard(string id)
    {
        Id = id;
    }

    public readonly string Id;

    private static CallResult<LeaderboardFindResult_t> _leaderBoardFindResultCallback;
    private static CallResult<LeaderboardScoreUploaded_t> _leaderboardScoreUploadedCallback;
    /// <summary>
    /// Shared by all boards. A second Steam submit before the lookup returns overwrites this value,
    /// and setting the call result again replaces the pending lookup.
    /// </summary>
    private static long _scoreToSubmit;

    public static void Init()
    {
        // Init, ShowAllUI and the submit paths all return early when the platform disables
        // leaderboards.
        if (!PlatformManager.LeaderboardsAndAchievements)
            return;

        if (Game.CurrentPlatform == GamePlatform.Steam)
        {
            Achievement.InitializeSteam();
            InitializeSteam();
        }
        else
        {
            UM_GameServiceManager.OnPlayerConnected += () => Debug.Log("Connected to google play");
            UM_GameServiceManager.OnPlayerDisconnected += () => Debug.Log("Disconnected from google play");
            UM_GameServiceManager.Instance.Connect();
        }
    }

    private static void InitializeSteam()
    {
        Debug.Log("Initialized");
        _leaderBoardFindResultCallback = CallResult<LeaderboardFindResult_t>.Create(LeaderboardFinded);
        _leaderboardScoreUploadedCallback = CallResult<LeaderboardScoreUploaded_t>.Create(LeaderboardScoreUploaded);
    }

    private static void LeaderboardFinded(LeaderboardFindResult_t leaderboardFindResult, bool bIoFailure)
    {
        // m_bLeaderboardFound is 0 when no board has that name.
        if (leaderboardFindResult.m_bLeaderboardFound == 0 || bIoFailure)
        {
            Debug.LogWarning("Leaderboard could not be found");
            return;
        }

        Debug.Log("Leaderboard found");
        var hSteamLeaderboard = leaderboardFindResult.m_hSteamLeaderboard;
        // KeepBest leaves a higher stored score in place. The long score is cast to int here.
        var hSteamApiCall = SteamUserStats.UploadLeaderboardScore(hSteamLeaderboard, ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest, (int)_scoreToSubmit, null, 0);
        _leaderboardScoreUploadedCallback.Set(hSteamApiCall);
    }

    private static void LeaderboardScoreUploaded(LeaderboardScoreUploaded_t leaderboardScoreUploaded, bool bIoFailure)
    {
        if (leaderboardScoreUploaded.m_bSuccess != 1 || bIoFailure)
            Debug.LogWarning("Score could not be uploaded to Steam\n");
        else Debug.Log("Score uploaded.");
    }

    public static bool EnsureConnection()
    {
        if (Game.CurrentPlatform == GamePlatform.Steam)
            return !Game.IsDemo;

        // Starts a reconnect when disconnected, then reports whether the state reads CONNECTED.
        if (UM_GameServiceManager.Instance.ConnectionSate == UM_ConnectionState.DISCONNECTED)
            UM_GameServiceManager.Instance.Connect();

        return UM_GameServiceManager.Instance.ConnectionSate == UM_ConnectionState.CONNECTED;
    }

    public static void ShowAllUI()
    {
        if (!PlatformManager.LeaderboardsAndAchievements)
            return;
        if (Game.CurrentPlatform == GamePlatform.Steam)
            return;
        Debug.Log(UM_GameServiceManager.Instance.ConnectionSate);
        UM_GameServiceManager.Instance.ShowLeaderBoardsUI();
    }

    public void SubmitScore(long score)
    {
        // Scores from the Windows editor are dropped.
        if (Application.platform == RuntimePlatform.WindowsEditor)
            return;
        if (!PlatformManager.LeaderboardsAndAchievements)
            return;
        Debug.Log("Submit score: " + Id + " = " + score);
        if (Game.CurrentPlatform == GamePlatform.Steam)
        {
            // Skips when Steam is not running. LeaderboardFinded reads _scoreToSubmit back later.
            if (!SteamManager.Initialized) return;
            Debug.Log("Finding Leaderboard: " + Id);
            _scoreToSubmit = score;
            var hSteamApiCall = SteamUserStats.FindLeaderboard(Id);
            _leaderBoardFindResultCallback.Set(hSteamApiCall);
        }
        else
            UM_GameServiceManager.Instance.SubmitScore(Id, score);
    }

    public static void SubmitScoreForDifficulty(int difficulty, long score)
    {
        if (!PlatformManager.LeaderboardsAndAchievements)
            return;
        // Difficulties 1 to 4 map to casual through badass. Any other value submits nothing.
        switch (difficulty)
        {
            case 1: casual.SubmitScore(score); break;
            case 2: normal.SubmitScore(score); break;
            case 3: hard.SubmitScore(score); break;
            case 4: badass.SubmitScore(score); break;
        }
    }
}
