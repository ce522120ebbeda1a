/*
 * Each function computes from + (to - from) * t without clamping t after unboxing with casts. A
 * boxed value of another type, even a double, throws InvalidCastException.
 */
using UnityEngine;


namespace DorvoRa
{
    /// <summary>
    /// Unclamped, so eases that overshoot 0..1 carry the value past its ends.
    /// </summary>
    public static class LerpFunctions
    {
        public static object FloatUnclamped(object from, object to, float t)
        {
            return Mathf.LerpUnclamped((float)from, (float)to, t);
        }

        public static object Vector2Unclamped(object from, object to, float t)
        {
            var a = (Vector2)from;
            return a + ((Vector2)to - a) * t;
        }

        public static object Vector3Unclamped(object from, object to, float t)
        {
            var a = (Vector3)from;
            return a + ((Vector3)to - a) * t;
        }
    }
}
