// Stand-in for Everyplay's thumbnail pool (EveryplayThumbnailPool): takes a blank thumbnail each second while recording, up to thumbnailCount.
using UnityEngine;

public class ThumbnailPool : MonoBehaviour
{
	private const float ShotInterval = 1f;

	[SerializeField] private int thumbnailCount = 4;
	[SerializeField] private int thumbnailWidth = 128;

	private Texture2D[] _thumbnails;
	private int _session;
	private float _nextShot;

	public Texture2D[] thumbnailTextures => _thumbnails;
	public int availableThumbnailCount { get; private set; }

	private void Awake()
	{
		_thumbnails = new Texture2D[Mathf.Max(0, thumbnailCount)];
	}

	private void Update()
	{
		if (_session != Everyplay.RecordingSession)
		{
			// A new recording starts the pool over.
			_session = Everyplay.RecordingSession;
			availableThumbnailCount = 0;
			_nextShot = Time.unscaledTime + ShotInterval;
		}
		if (Everyplay.IsRecording && availableThumbnailCount < _thumbnails.Length && Time.unscaledTime >= _nextShot)
		{
			int height = thumbnailWidth * Screen.height / Screen.width;
			_thumbnails[availableThumbnailCount++] = new Texture2D(thumbnailWidth, height, TextureFormat.RGB24, false);
			_nextShot += ShotInterval;
		}
	}
}
