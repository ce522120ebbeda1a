/*
 * Holds a particle system silent, then starts emitting after a random delay drawn from Delay. It
 * steps the system by unscaled time every frame, so it keeps running while the game is paused.
 */
using UnityEngine;
using System.Collections;

public class ParticlesAfterTime : MonoBehaviour
{
    public MinMaxFloat Delay;
    private ParticleSystem _particeSystem;

    private void Awake()
    {
        _particeSystem = GetComponent<ParticleSystem>();
        _particeSystem.enableEmission = false;
    }

    private void OnEnable()
    {
        StartCoroutine(Emit());
    }

    private IEnumerator Emit()
    {
        float elapsedTime = 0;
        float delay = Delay.Random();
        // The delay is counted in unscaled time, so pausing through timeScale does not stretch it.
        while (elapsedTime < delay)
        {
            elapsedTime += Time.unscaledDeltaTime;
            yield return null;
        }

        _particeSystem.enableEmission = true;
        // Stop followed by Play restarts the system from the beginning, along with its children.
        _particeSystem.Stop();
        _particeSystem.Play(true);
    }

    private void Update()
    {
        _particeSystem.Simulate(Time.unscaledDeltaTime, true, false);
    }
}
