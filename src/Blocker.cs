using System.Collections;
using UnityEngine;

/// <summary>
/// A message over the whole view that blocks the buttons under it until it is hidden; only one is
/// shown at a time.
/// </summary>
public class Blocker : MonoBehaviour
{
    [SerializeField]
    private tk2dTextMesh Label;

    private static Blocker _instance;

    public static void Show(string message)
    {
        if (_instance == null)
        {
            _instance = Instantiate(Resources.Load<Blocker>("Blocker"));
            var cameraPosition = Camera.main.transform.position;
            _instance.transform.SetXPosition(cameraPosition.x);
            _instance.transform.SetYPosition(cameraPosition.y);
        }
        // A new message cancels a pending hide.
        _instance.StopAllCoroutines();
        _instance.Label.text = message;
    }

    /// <summary>
    /// Hides after the given seconds of unscaled time, so the wait also ends while the game is paused.
    /// </summary>
    public static void Hide(float delay)
    {
        if (_instance != null)
        {
            _instance.StartCoroutine(_instance.HideAfter(delay));
        }
    }

    private IEnumerator HideAfter(float delay)
    {
        yield return this.WaitForUnscaledSeconds(delay);
        Destroy(gameObject);
    }
}
