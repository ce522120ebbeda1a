/*
 * Checks a tween library. Tweens are started with MiratraTween.Tween or transform extension
 * methods, given a TweenSettings, and driven by stepping the engine. Each test starts the empty
 * TweenTests scene and makes one object to tween. The frame counts assume 1/60 s per frame: 30
 * frames are half of a one-second tween. For example, 15 frames into a 0.5 s OutQuad tween, t is
 * 0.5 and the value is 1 - (1 - 0.5)² = 0.75.
 */
using DorvoRa;
using UnityEngine;
using Xunit;

public class TweenTests : EngineTest
{
    private static GameObject NewObject()
    {
        Engine.Start("TweenTests");
        return new GameObject("Tweened");
    }

    [Fact]
    public void TweenLocalPositionReachesEndValueAndCompletes()
    {
        var go = NewObject();
        var completed = false;
        go.transform.TweenLocalPosition(new TweenSettings<Vector3>
        {
            StartValue = Vector3.zero,
            EndValue = new Vector3(1f, 2f, 3f),
            Duration = 0.5f,
            OnComplete = () => completed = true,
        });

        // 0.6 s exceeds the 0.5 s duration, so the tween must have ended exactly on EndValue.
        Engine.RunSeconds(0.6f);

        Assert.Equal(new Vector3(1f, 2f, 3f), go.transform.localPosition);
        Assert.True(completed);
        // Once the tween has finished, the helper component it added must have been removed.
        Assert.Null(go.GetComponent<TweenCoroutineHolder>());
    }

    [Fact]
    public void EasingShapesTheValueAndDefaultLerpIsUsed()
    {
        var go = NewObject();
        var value = -1f;
        MiratraTween.Tween(go.transform, new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 0.5f,
            Easing = Ease.OutQuad,
            OnExecute = v => value = v,
        });

        Engine.RunFrames(15);

        Assert.Equal(0.75f, value, 3);
    }

    [Fact]
    public void PingPongLoopComesBackToStart()
    {
        var go = NewObject();
        var value = -1f;
        var completed = false;
        MiratraTween.Tween(go.transform, new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 0.5f,
            LoopCount = 1,
            LoopType = LoopType.PingPong,
            OnExecute = v => value = v,
            OnComplete = () => completed = true,
        });

        // 45 frames are 0.75 s: 0.5 s forward, then 0.25 s back, which gives 0.5. The return leg
        // is not done, so OnComplete has not fired.
        Engine.RunFrames(45);
        Assert.Equal(0.5f, value, 3);
        Assert.False(completed);

        // 61 frames in total exceed the full 1 s round trip, so the value ends exactly on the
        // start and OnComplete fires.
        Engine.RunFrames(16);
        Assert.Equal(0f, value);
        Assert.True(completed);
    }

    [Fact]
    public void TimeScaleAndOnCompleteChangedMidTweenAreHonoured()
    {
        var go = NewObject();
        var value = -1f;
        var appended = false;
        var tweener = MiratraTween.Tween(go.transform, new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 1f,
            OnExecute = v => value = v,
        });

        Engine.RunFrames(30);
        Assert.Equal(0.5f, value, 3);
        // The settings are read live. At double speed, the remaining half takes 0.25 s, which is
        // 15 frames, so 16 frames finish it. The handler added here must also run.
        tweener.Settings.TimeScale *= 2;
        tweener.Settings.OnComplete += () => appended = true;

        Engine.RunFrames(16);
        Assert.Equal(1f, value);
        Assert.True(appended);
    }

    [Fact]
    public void IgnoreTimeScaleRunsWhilePaused()
    {
        var go = NewObject();
        var unscaled = -1f;
        var scaled = -1f;
        Time.timeScale = 0f;
        MiratraTween.Tween(go.transform, new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 0.5f,
            IgnoreTimeScale = true,
            OnExecute = v => unscaled = v,
        });
        MiratraTween.Tween(go.transform, new TweenSettings<float>
        {
            StartValue = 0f,
            EndValue = 1f,
            Duration = 0.5f,
            OnExecute = v => scaled = v,
        });

        Engine.RunSeconds(0.6f);

        Assert.Equal(1f, unscaled);
        // The scaled tween reports its start value 0, not the initial -1, so OnExecute runs once
        // even while paused. It then makes no progress.
        Assert.Equal(0f, scaled);
    }

    [Fact]
    public void ShakePutsTheObjectBack()
    {
        var go = NewObject();
        var start = new Vector3(3f, 4f, 5f);
        go.transform.localPosition = start;
        go.transform.TweenShakeLocalPosition(new TweenSettings<float>
        {
            StartValue = 1f,
            EndValue = 0.5f,
            Duration = 0.5f,
            AffectAxis = AffectAxis.X | AffectAxis.Y,
        });

        Engine.RunFrames(10);
        Assert.NotEqual(start, go.transform.localPosition);
        Assert.Equal(5f, go.transform.localPosition.z);

        Engine.RunSeconds(0.5f);
        Assert.Equal(start, go.transform.localPosition);
    }
}
