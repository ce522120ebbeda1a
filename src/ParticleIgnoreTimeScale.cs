/*
 * Steps the attached particle system by real elapsed time each frame, so it keeps running whatever
 * Time.timeScale is, even at zero.
 */
using UnityEngine;

public class ParticleIgnoreTimeScale : MonoBehaviour
{
    private double lastTime;
    private new ParticleSystem particle;


    void Awake()
    {
        particle = GetComponent<ParticleSystem>();
    }

    void Start()
    {
        lastTime = Time.realtimeSinceStartup;
    }

    void Update()
    {
        double deltaTime = Time.realtimeSinceStartup - lastTime;

        particle.Simulate((float) deltaTime, true, false);

        lastTime = Time.realtimeSinceStartup;
    }
}
