using System.Collections;
using UnityEngine;


namespace DorvoRa
{
    /// <summary>
    /// Plays one TweenSettings as a coroutine. The settings are read again on every step, so a
    /// caller may change TimeScale or append to OnComplete while the tween runs.
    /// </summary>
    public class Tweener<T>
    {
        private readonly TweenSettings<T> _settings;

        public TweenSettings<T> Settings
        {
            get { return _settings; }
        }

        public Tweener(TweenSettings<T> settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Runs on the settings' CoroutineHolder, or else on a TweenCoroutineHolder added to the
        /// target's object, which is removed when the tween ends; disabling that object ends the
        /// tween without OnComplete.
        /// </summary>
        public void Play()
        {
            if (_settings.CoroutineHolder == null)
            {
                _settings.CoroutineHolder = _settings.Target.gameObject.AddComponent<TweenCoroutineHolder>();
                _settings.IsCustomCoroutineHolder = true;
            }
            _settings.Coroutine = _settings.CoroutineHolder.StartCoroutine(Run());
        }

        private IEnumerator Run()
        {
            var delay = _settings.Delay;
            while (delay > 0f)
            {
                yield return null;
                delay -= DeltaTime();
            }

            var time = 0f;
            var backward = _settings.Backward;
            var loop = 0;
            while (true)
            {
                var end = time >= _settings.Duration;
                Execute(end ? 1f : time / _settings.Duration, backward);
                if (end)
                {
                    // A negative LoopCount loops for ever.
                    if (_settings.LoopCount >= 0 && loop >= _settings.LoopCount)
                    {
                        break;
                    }
                    loop++;
                    time -= _settings.Duration;
                    if (_settings.LoopType == LoopType.PingPong)
                    {
                        backward = !backward;
                    }
                }
                yield return null;
                time += DeltaTime();
            }

            if (_settings.IsCustomCoroutineHolder)
            {
                Object.Destroy(_settings.CoroutineHolder);
                _settings.CoroutineHolder = null;
                _settings.IsCustomCoroutineHolder = false;
            }
            _settings.Coroutine = null;

            if (_settings.OnComplete != null)
            {
                _settings.OnComplete();
            }
        }

        private float DeltaTime()
        {
            return (_settings.IgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime) * _settings.TimeScale;
        }

        /// <summary>
        /// Writes the value at this point (0..1) of a loop. Backward plays the loop from its end.
        /// Without a LerpFunction (Tween called directly, as FullMenuPanel and InAppMenu do) the
        /// value is a float.
        /// </summary>
        private void Execute(float t, bool backward)
        {
            if (backward)
            {
                t = 1f - t;
            }
            if (_settings.Easing != null)
            {
                t = _settings.Easing(t);
            }
            var lerp = _settings.LerpFunction ?? LerpFunctions.FloatUnclamped;
            var value = (T)lerp(_settings.StartValue, _settings.EndValue, t);
            if (_settings.OnExecute != null)
            {
                _settings.OnExecute(value);
            }
        }
    }
}
