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
            // Prepare shows the start value at once, so the target does not keep its old look
            // during the Delay.
            if (_settings.Prepare)
            {
                Execute(0f, _settings.Backward);
            }

            var delay = _settings.Delay;
            while (delay > 0f)
            {
                yield return null;
                delay -= DeltaTime();
            }

            // FastForward skips that many seconds of the first loop.
            var time = _settings.FastForward;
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
        /// A non-zero Magnitude scales the eased change, e.g. 0.5 goes only half way.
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
            if (_settings.Magnitude != 0f)
            {
                t *= _settings.Magnitude;
            }

            var lerp = _settings.LerpFunction ?? DefaultLerp;
            var value = (T)lerp(_settings.StartValue, _settings.EndValue, t);
            if (_settings.OnExecute != null)
            {
                _settings.OnExecute(value);
            }
        }

        /// <summary>
        /// Used when the caller set no LerpFunction, as Tween called directly leaves it.
        /// </summary>
        private static object DefaultLerp(object from, object to, float t)
        {
            if (from is Vector3)
            {
                return LerpFunctions.Vector3Unclamped(from, to, t);
            }
            if (from is Vector2)
            {
                return LerpFunctions.Vector2Unclamped(from, to, t);
            }
            return LerpFunctions.FloatUnclamped(from, to, t);
        }
    }
}
