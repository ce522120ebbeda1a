/*
 * Types out its text mesh one character at a time on enable. maxChars starts at 0 and, after an
 * initial Delay, rises by one every OneCharPrintTime. All timing uses unscaled time, so typing
 * continues while paused.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(tk2dTextMesh))]
public class PrintText : MonoBehaviour
{
    [SerializeField]
    private float Delay;
    [SerializeField]
    private float OneCharPrintTime = 0.025f;

    private tk2dTextMesh _textMesh;

    private void OnEnable()
    {
        _textMesh = GetComponent<tk2dTextMesh>();
        _textMesh.maxChars = 0;
        StartCoroutine(Print());
    }

    private IEnumerator Print()
    {
        float wait;

        wait = Time.unscaledTime + Delay;
        while (Time.unscaledTime < wait)
        {
            yield return null;
        }
        // Text length is re-read at each step, so text changed mid-print is typed out to its new
        // length.
        while (_textMesh.maxChars < _textMesh.text.Length)
        {
            // A typing sound plays before every even count, so once per two characters: at 0, 2,
            // 4.
            if (_textMesh.maxChars % 2 == 0)
            {
                Game.Sound.PlaySound(SoundType.TutorialType);
            }
            _textMesh.maxChars++;

            wait = Time.unscaledTime + OneCharPrintTime;
            while (Time.unscaledTime < wait)
            {
                yield return null;
            }
        }
    }
}
