/*
 * Holds one tween's configuration as public fields with defaults. The MiratraTween extension
 * methods write Target, LerpFunction and OnExecute into it before building a Tweener.
 */
using UnityEngine;


namespace DorvoRa
{
    public class TweenSettings<T>
    {
        /// <summary>
        /// Filled in by MiratraTween.Tween; because it is internal, only code in this assembly can
        /// set it.
        /// </summary>
        internal Component Target;

        internal MonoBehaviour CoroutineHolder;
        internal bool IsCustomCoroutineHolder;

        internal Coroutine Coroutine;

        public T StartValue;

        public T EndValue;

        public bool AutoPlay = true;

        public float Duration = 1f;
        public float Delay = 0f;

        public int LoopCount = 0;
        public LoopType LoopType;
        public bool Backward = false;

        public EasingFunction Easing = Ease.Linear;

        public float FastForward;

        public float Magnitude;

        public float TimeScale = 1f;
        public AffectAxis AffectAxis = DorvoRa.AffectAxis.XYZ;

        public CompleteAction OnComplete;
        public TweenExecuteAction<T> OnExecute;

        public LerpFunction LerpFunction;

        public bool Prepare = false;
        /// <summary>
        /// The shake tween keeps its base position here as a boxed Vector3.
        /// </summary>
        public object Storage;

        public bool IgnoreTimeScale = false;
    }
}
