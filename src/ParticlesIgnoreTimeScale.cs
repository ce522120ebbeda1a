/*
 * Steps the particle system manually with unscaled time only while timeScale is below 0.01, so
 * effects keep moving during a pause.
 */
using UnityEngine;

public class ParticlesIgnoreTimeScale : MonoBehaviour
{
    private void Update()
    {
        if (Time.timeScale < 0.01f)
        {
            GetComponent<ParticleSystem>().Simulate(Time.unscaledDeltaTime, true, false);
        }
    }
}
