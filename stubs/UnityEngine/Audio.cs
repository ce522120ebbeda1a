// Stand-in for Unity: AudioClip, AudioSource and FFTWindow (no sound is output; playback position and spectrum are computed)
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FFTWindow { Rectangular, Triangle, Hamming, Hanning, Blackman, BlackmanHarris }

	/// <summary>A clip of samples; until SetData gives it samples it is silent.</summary>
	public class AudioClip : Object
	{
		float[] _data;

		public int frequency { get; private set; } = 44100;
		internal int channels { get; private set; } = 1;
		internal int samples { get; private set; }
		/// <summary>Seconds. A clip loaded from JSON is given its length here.</summary>
		internal float length { get => frequency > 0 ? (float)samples / frequency : 0f; private set => samples = Mathf.RoundToInt(value * frequency); }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
			new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };

		/// <summary>Interleaved samples from offsetSamples on; past the end (or in a silent clip) zeros.</summary>
		internal void GetData(float[] data, int offsetSamples)
		{
			int start = offsetSamples * channels, total = samples * channels;
			for (int i = 0; i < data.Length; i++)
				data[i] = _data != null && start + i < total ? _data[start + i] : 0f;
		}

		public bool SetData(float[] data, int offsetSamples)
		{
			int start = offsetSamples * channels, total = samples * channels;
			if (_data == null || _data.Length != total) _data = new float[total];
			Array.Copy(data, 0, _data, start, Math.Min(data.Length, total - start));
			return true;
		}
	}

	/// <summary>Plays by advancing its time by the unscaled frame time times pitch (Unity audio ignores timeScale).</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;

		/// <summary>Host-side, not Unity: every PlayOneShot this source has played, in order.</summary>
		public List<(AudioClip clip, float volumeScale)> OneShots { get; } = new List<(AudioClip, float)>();

		public bool isPlaying { get; private set; }
		float _time;
		public float time => _time;

		/// <summary>Starts playing from the current time (from the start when it was already playing).</summary>
		public void Play()
		{
			if (clip == null || !isActiveAndEnabled) return;
			if (isPlaying) _time = 0f;
			isPlaying = true;
		}
		void Stop() { isPlaying = false; _time = 0f; }
		public void Pause() => isPlaying = false;
		public void UnPause() { if (clip != null && isActiveAndEnabled) isPlaying = true; }

		/// <summary>Records the clip; a disabled source plays nothing, as in Unity.</summary>
		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
			if (clip != null && isActiveAndEnabled) OneShots.Add((clip, volumeScale));
		}

		void OnDisable() => Stop();

		void Update()
		{
			if (!isPlaying || clip == null) return;
			float len = clip.length;
			_time += Time.unscaledDeltaTime * pitch;
			if (_time < len && _time >= 0f) return;
			if (loop && len > 0f) _time = Mathf.Repeat(_time, len);
			else Stop();
		}

		/// <summary>Magnitude spectrum (length a power of two, 64..8192) of the samples.Length*2 clip samples
		/// ending at the play position, windowed; zeros when not playing.</summary>
		public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			int n = samples.Length * 2;
			if ((n & (n - 1)) != 0 || samples.Length < 64 || samples.Length > 8192) throw new ArgumentException("Length of samples buffer must be a power of two between 64 and 8192.");
			Array.Clear(samples);
			if (!isPlaying || clip == null) return;
			int ch = clip.channels, end = (int)(_time * clip.frequency);
			var frame = new float[n * ch];
			clip.GetData(frame, Math.Max(0, end - n));
			var re = new double[n];
			var im = new double[n];
			for (int i = 0; i < n; i++) re[i] = frame[i * ch + Math.Min(channel, ch - 1)] * volume * Window(window, i, n);
			Fft(re, im);
			for (int i = 0; i < samples.Length; i++) samples[i] = (float)(Math.Sqrt(re[i] * re[i] + im[i] * im[i]) * 2 / n);
		}

		static double Window(FFTWindow w, int i, int n)
		{
			double x = 2 * Math.PI * i / (n - 1);
			switch (w)
			{
				case FFTWindow.Triangle: return 1 - Math.Abs((i - (n - 1) / 2.0) / ((n - 1) / 2.0));
				case FFTWindow.Hamming: return 0.54 - 0.46 * Math.Cos(x);
				case FFTWindow.Hanning: return 0.5 - 0.5 * Math.Cos(x);
				case FFTWindow.Blackman: return 0.42 - 0.5 * Math.Cos(x) + 0.08 * Math.Cos(2 * x);
				case FFTWindow.BlackmanHarris: return 0.35875 - 0.48829 * Math.Cos(x) + 0.14128 * Math.Cos(2 * x) - 0.01168 * Math.Cos(3 * x);
				default: return 1;
			}
		}

		// In-place iterative radix-2 FFT.
		static void Fft(double[] re, double[] im)
		{
			int n = re.Length;
			for (int i = 1, j = 0; i < n; i++)
			{
				int bit = n >> 1;
				for (; (j & bit) != 0; bit >>= 1) j ^= bit;
				j ^= bit;
				if (i < j) { (re[i], re[j]) = (re[j], re[i]); (im[i], im[j]) = (im[j], im[i]); }
			}
			for (int len = 2; len <= n; len <<= 1)
			{
				double a = -2 * Math.PI / len, wr = Math.Cos(a), wi = Math.Sin(a);
				for (int i = 0; i < n; i += len)
				{
					double cr = 1, ci = 0;
					for (int k = 0; k < len / 2; k++)
					{
						int p = i + k, q = p + len / 2;
						double tr = re[q] * cr - im[q] * ci, ti = re[q] * ci + im[q] * cr;
						re[q] = re[p] - tr; im[q] = im[p] - ti;
						re[p] += tr; im[p] += ti;
						(cr, ci) = (cr * wr - ci * wi, cr * wi + ci * wr);
					}
				}
			}
		}
	}
}
