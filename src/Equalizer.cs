/*
 * Draws a row of bar objects whose heights follow the playing music's spectrum, smoothed over
 * about the last AudioTime seconds. Each Update clamps the settings and rebuilds the bars if
 * BarCount changed. It then sizes a queue of spectrum arrays to AudioTime, refills the oldest
 * array with the current spectrum, and scales each bar from the value at its frequency.
 * _samplesSum holds the element-wise sum of the queued arrays, and Enqueue and Dequeue keep it in
 * step.
 */
using System.Collections.Generic;
using UnityEngine;

public class Equalizer : MonoBehaviour
{
    public GameObject EqualizerBarPrefab;
    public int BarCount;
    [Range(0.01f, 3)]
    public float AudioTime;
    [Range(6, 13)]
    public int FFTLevel;
    public float MinFrequency;
    public float MaxFrequency;
    public float Width;
    public float SampleScale;

    private AudioSource _source;
    private readonly Queue<float[]> _samplesQueue = new Queue<float[]>();
    private float[] _samplesSum;
    private int _FFTSize;
    private int _currentFFTLevel = -1;
    private GameObject[] _equalizerBars = new GameObject[0];

    public float QueueSize
    {
        get
        {
            // Counts spectra per AudioTime window: 44100 Hz × 0.5 s / 1024 gives about 21.5.
            return _source.clip.frequency * AudioTime / _FFTSize;
        }
    }

    public float BarWidth
    {
        get
        {
            return Width / BarCount;
        }
    }

    public float FrequencyStep
    {
        get
        {
            return (MaxFrequency - MinFrequency) / BarCount;
        }
    }

    private void Awake()
    {
        // Widens the row for screens wider than 4:3. A 16:9 screen scales Width by about 1.33.
        Width *= Camera.main.aspect / (4f / 3);
        _source = Game.Music.Source;
        RecreateBars();
    }

    private void Update()
    {
        if (_source == null || _source.clip == null)
            return;
        // _currentFFTLevel starts at -1, so the first Update allocates _samplesSum before anything
        // is queued.
        if (FFTLevel != _currentFFTLevel)
            UpdateFFTLevel();
        ClampFrequencyIndexes();
        RecreateBars();
        UpdateQueue();
        CalculateFrequencies();
        Draw();
    }

    private void UpdateFFTLevel()
    {
        if (FFTLevel < 6)
            FFTLevel = 6;
        if (FFTLevel > 13)
            FFTLevel = 13;

        _currentFFTLevel = FFTLevel;

        _FFTSize = Mathf.RoundToInt(Mathf.Pow(2, _currentFFTLevel));
        _samplesSum = new float[_FFTSize];
        _samplesQueue.Clear();
        UpdateQueue();
    }

    private void ClampFrequencyIndexes()
    {
        // Capping at the last bin's frequency keeps the upper neighbour bin in GetFrequencyValue
        // inside the arrays, because Draw never samples above MinFrequency plus BarCount-1 steps.
        MaxFrequency = Mathf.Clamp(MaxFrequency, 0, Index2Freq(_FFTSize - 1, _source.clip.frequency, _FFTSize));
        MinFrequency = Mathf.Clamp(MinFrequency, 0, MaxFrequency);
    }

    private void RecreateBars()
    {
        if (BarCount < 1)
            BarCount = 1;
        if (_equalizerBars.Length != BarCount)
        {
            foreach (var bar in _equalizerBars)
                Destroy(bar);
            _equalizerBars = new GameObject[BarCount];
            for (int i = 0; i < BarCount; i++)
            {
                _equalizerBars[i] = Instantiate(EqualizerBarPrefab);
                _equalizerBars[i].transform.SetParent(transform);
                // Centres the bars across Width: with Width 16 and 8 bars, bar 0 sits at -7 and
                // bar 7 at 7.
                _equalizerBars[i].transform.localPosition = new Vector3((i + 0.5f) * BarWidth - Width / 2, 0);
                _equalizerBars[i].transform.localScale = new Vector3(BarWidth, 0);
            }
        }
    }

    private void UpdateQueue()
    {
        if (AudioTime < 0.001f)
            AudioTime = 0.001f;
        // Leaves Count at the smallest whole number that is at least QueueSize + 1, so 21.5 gives
        // 23.
        while (QueueSize + 1 < _samplesQueue.Count)
            Dequeue();
        while (QueueSize + 1 > _samplesQueue.Count)
            Enqueue(new float[_FFTSize]);
    }

    private void CalculateFrequencies()
    {
        // Reuses the oldest array for the newest spectrum, so the queue length stays fixed and the
        // sum moves forward by one frame.
        var samples = Dequeue();
        _source.GetSpectrumData(samples, 0, FFTWindow.Blackman);        
        Enqueue(samples);
    }

    private void Draw()
    {
        for (var i = 0; i < BarCount; i++)
            _equalizerBars[i].transform.localScale = new Vector3(BarWidth, GetFrequencyValue(i * FrequencyStep + MinFrequency) * SampleScale);
    }

    private void Enqueue(float[] samples)
    {
        for (var i = 0; i < _samplesSum.Length; i++)
            _samplesSum[i] += samples[i];
        _samplesQueue.Enqueue(samples);
    }

    private float[] Dequeue()
    {
        var samples = _samplesQueue.Dequeue();
        for (var i = 0; i < _samplesSum.Length; i++)
            _samplesSum[i] -= samples[i];
        return samples;
    }

    private float GetFrequencyValue(float frequency)
    {
        var index2 = Freq2IndexFloat(frequency, _source.clip.frequency, _FFTSize);
        var index1 = Mathf.FloorToInt(index2);
        var index3 = index1 + 1;
        var t = index2 - index1;
        // Removes the fractional share of QueueSize from the oldest spectrum, blends the two
        // neighbouring bins and divides by (int)QueueSize + 1. At 21.5 Hz per bin, 100 Hz is index
        // 4.64, which mixes bins 4 and 5.
        return Interpolate(_samplesSum[index1] - _samplesQueue.Peek()[index1] * (QueueSize - (int)QueueSize), _samplesSum[index3] - _samplesQueue.Peek()[index3] * (QueueSize - (int)QueueSize), t) / ((int)QueueSize + 1);
    }

    public static float Index2Freq(int i, float sampleRate, int nFFT)
    {

        // Bins are sampleRate / 2 / nFFT apart, about 21.5 Hz for 44100 Hz and 1024 bins.
        return i * (sampleRate / nFFT / 2.0f);
    }

    public static int Freq2Index(float freq, float sampleRate, int nFFT)
    {
        int index = (int)(freq / (sampleRate / nFFT / 2.0f));
        return index;
    }

    public static float Freq2IndexFloat(float freq, float sampleRate, int nFFT)
    {
        float t = freq / (sampleRate / nFFT / 2.0f);
        return t;
    }

    private float Interpolate(float y1, float y2, float t)
    {
        // Uses cosine easing: t 0.64 gives about 0.71, so bar values change smoothly across bin
        // edges.
        float t2 = (1.0f - Mathf.Cos(t * Mathf.PI)) / 2.0f;
        return y1 * (1.0f - t2) + y2 * t2;
    }

}
