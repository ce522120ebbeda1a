/*
 * Adds extension methods that start tweens on Unity components by filling in a TweenSettings
 * object and handing it to a Tweener. Each specific method picks a lerp function and installs an
 * OnExecute callback that writes the tweened value into one property. It then calls Tween, which
 * records the target and calls Play when AutoPlay is set. The settings object is changed in place,
 * so one instance reused for two tweens ends up holding the second target and callback.
 */
using System;
using UnityEngine;


namespace DorvoRa
{
    public static class MiratraTween
    {
        /// <summary>
        /// Stores the target on the settings before the Tweener is built from them; with AutoPlay
        /// false, the caller has to call Play on the returned tweener.
        /// </summary>
        public static Tweener<TValue> Tween<TTarget, TValue>(this TTarget target, TweenSettings<TValue> settings) where TTarget : Component
        {
            settings.Target =  target;
            Tweener<TValue> tweener = new Tweener<TValue>(settings);
            if (settings.AutoPlay == true)
            {
                tweener.Play();
            }
            return tweener;
        }

        /// <summary>
        /// Chooses the alpha setter by the component's runtime type; each callback re-reads the
        /// current colour on every call and writes it back through WithAlpha with the tweened
        /// value.
        /// </summary>
        public static Tweener<float> TweenAlpha(this Component target, TweenSettings<float> settings)
        {
            settings.LerpFunction = LerpFunctions.FloatUnclamped;

            if (target is tk2dSprite)
            {
                settings.OnExecute = value =>
                {
                    var spr = target as tk2dSprite;
                    spr.color = spr.color.WithAlpha(value);
                };
            }
            else if (target is FlashSprite)
            {
                settings.OnExecute = value =>
                {
                    var spr = target as FlashSprite;
                    spr.Color = spr.Color.WithAlpha(value);
                };
            }
            else if (target is tk2dTextMesh)
            {
                settings.OnExecute = value =>
                {
                    var txtmsh = target as tk2dTextMesh;
                    txtmsh.color = txtmsh.color.WithAlpha(value);
                };
            }
            else if (target is SpriteRenderer)
            {
                settings.OnExecute = value =>
                {
                    var spr = target as SpriteRenderer;
                    spr.color = spr.color.WithAlpha(value);
                };
            }
            else if (target is CanvasGroup)
            {
                settings.OnExecute = value =>
                {
                    var grp = target as CanvasGroup;
                    grp.alpha = value;
                };
            }
            else
            {
                // Any other component type ends here, before Tween is called, so no tweener is
                // created.
                throw new Exception("This is not transparent component, try use gameObject.TweenAlpha, to auto find transparent component.");
            }

            return target.Tween(settings);
        }

        /// <summary>
        /// Looks for a supported component in a fixed order, CanvasGroup first, so an object
        /// carrying both a CanvasGroup and a SpriteRenderer fades through the CanvasGroup.
        /// </summary>
        public static Tweener<float> TweenAlpha(this GameObject target, TweenSettings<float> settings)
        {
            Component comp;
            if (target.GetComponent<CanvasGroup>() != null)
            {
                comp = target.GetComponent<CanvasGroup>();
            }
            else if (target.GetComponent<tk2dSprite>() != null)
            {
                comp = target.GetComponent<tk2dSprite>();
            }
            else if (target.GetComponent<FlashSprite>() != null)
            {
                comp = target.GetComponent<FlashSprite>();
            }
            else if (target.GetComponent<tk2dTextMesh>() != null)
            {
                comp = target.GetComponent<tk2dTextMesh>();
            }
            else if (target.GetComponent<SpriteRenderer>() != null)
            {
                comp = target.GetComponent<SpriteRenderer>();
            }
            else
            {
                // Unlike the component overload, an object with none of these components returns
                // null instead of throwing, so callers must check the result.
                return null;
            }

            return comp.TweenAlpha(settings);
        }

        public static Tweener<Vector3> TweenLocalScale(this Transform target, TweenSettings<Vector3> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector3Unclamped;

            // Axes left out of AffectAxis keep the value read from the transform on each call, so
            // other code moving those axes is not overwritten.
            settings.OnExecute = value =>
                target.localScale = new Vector3(
                    settings.AffectAxis.HasX() ? value.x : target.localScale.x,
                    settings.AffectAxis.HasY() ? value.y : target.localScale.y,
                    settings.AffectAxis.HasZ() ? value.z : target.localScale.z);
            return target.Tween(settings);
        }
        public static Tweener<Vector2> TweenRectPosition(this RectTransform target, TweenSettings<Vector2> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector2Unclamped;

            settings.OnExecute = value =>
                target.anchoredPosition = new Vector2(
                    settings.AffectAxis.HasX() ? value.x : target.anchoredPosition.x,
                    settings.AffectAxis.HasY() ? value.y : target.anchoredPosition.y);
            return target.Tween(settings);
        }
        public static Tweener<Vector3> TweenLocalPosition(this Transform target, TweenSettings<Vector3> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector3Unclamped;

            settings.OnExecute = value =>
                target.localPosition = new Vector3(
                    settings.AffectAxis.HasX() ? value.x : target.localPosition.x,
                    settings.AffectAxis.HasY() ? value.y : target.localPosition.y,
                    settings.AffectAxis.HasZ() ? value.z : target.localPosition.z);

            return target.Tween(settings);
        }

        public static Tweener<Vector3> TweenPosition(this Transform target, TweenSettings<Vector3> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector3Unclamped;

            settings.OnExecute = value =>
                target.position = new Vector3(
                    settings.AffectAxis.HasX() ? value.x : target.position.x,
                    settings.AffectAxis.HasY() ? value.y : target.position.y,
                    settings.AffectAxis.HasZ() ? value.z : target.position.z);
            return target.Tween(settings);
        }
        public static Tweener<Vector3> TweenLocalRotation(this Transform target, TweenSettings<Vector3> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector3Unclamped;

            // Values are Euler angles lerped per component, so going from 350 to 10 turns back
            // through 340 degrees rather than 20; unaffected axes come from eulerAngles, which
            // Unity reports in 0..360.
            settings.OnExecute = value =>
            {
                var p = target.localRotation.eulerAngles;
                target.localRotation = Quaternion.Euler(
                        settings.AffectAxis.HasX() ? value.x : p.x,
                        settings.AffectAxis.HasY() ? value.y : p.y,
                        settings.AffectAxis.HasZ() ? value.z : p.z);
            };
            return target.Tween(settings);
        }

        /// <summary>
        /// The tweened float is the shake amplitude: StartValue 0.5 and EndValue 0 give offsets of
        /// up to ±0.5 that shrink to nothing.
        /// </summary>
        public static Tweener<float> TweenShakeLocalPosition(this Transform target, TweenSettings<float> settings)
        {
            settings.LerpFunction = LerpFunctions.FloatUnclamped;

            // Linear easing is forced here and overwrites any Easing the caller set.
            settings.Easing = Ease.Linear;
            // The base position is captured when this method runs, not when the tween starts after
            // any Delay.
            settings.Storage = target.localPosition;
            // Replaces any OnComplete the caller set, so the transform ends back at the stored
            // base position.
            settings.OnComplete = () => target.localPosition = (Vector3)settings.Storage;
            settings.OnExecute =
                value =>
                {
                    // A fresh random offset in [-value, value] is drawn per axis on each call,
                    // always relative to the stored base rather than to the previous frame.
                    var p = new Vector3(UnityEngine.Random.Range(-value, value), UnityEngine.Random.Range(-value, value), UnityEngine.Random.Range(-value, value));
                    target.localPosition = (Vector3)settings.Storage + new Vector3(settings.AffectAxis.HasX() ? p.x : 0.0f, settings.AffectAxis.HasY() ? p.y : 0.0f, settings.AffectAxis.HasZ() ? p.z : 0.0f);
                };

            return target.Tween(settings);
        }
        public static Tweener<Vector3> TweenRotation(this Transform target, TweenSettings<Vector3> settings)
        {
            settings.LerpFunction = LerpFunctions.Vector3Unclamped;

            settings.OnExecute = value =>
            {
                // Same per-axis Euler handling as the local version, but in world space.
                var p = target.rotation.eulerAngles;
                target.rotation = Quaternion.Euler(
                        settings.AffectAxis.HasX() ? value.x : p.x,
                        settings.AffectAxis.HasY() ? value.y : p.y,
                        settings.AffectAxis.HasZ() ? value.z : p.z);
            };
            return target.Tween(settings);
        }
    }

}
