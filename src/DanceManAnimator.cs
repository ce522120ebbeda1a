/*
 * Drives a dancer's tk2d sprite animation from a movement value and a tempo, and exposes the
 * instance through Main once Awake has run. Setting CurrentMovement or BPM plays or rescales clips
 * through Play. Die locks playback on a death clip until Revive replays the current movement.
 */
using UnityEngine;

[RequireComponent(typeof(tk2dSpriteAnimator))]
public class DanceManAnimator : MonoBehaviour
{
    private tk2dSpriteAnimator _animator;

    public static DanceManAnimator Main;

    public DanceManMovement CurrentMovement
    {
        get { return _currentMovement; }
        set
        {
            if (_currentMovement == value) return;
            _currentMovement = value;
            Play((int)_currentMovement);
        }
    }

    private DanceManMovement _currentMovement;
    private float _bpm;
    private bool _died;

    public float BPM
    {
        get { return _bpm; }
        set
        {
            _bpm = value;
            if (_bpm == 0)
                NoAnimation();
            // Rescales from the clip's own fps, so 12 fps at 120 BPM becomes 24. With BPM 0 the
            // stand clip plays and, if its rate passes this check, is set to 0.
            if(_animator.ClipFps > 0.1f)
                _animator.ClipFps = _animator.CurrentClip.fps * _bpm / 60;
        }
    }

    private void NoAnimation()
    {
        _animator.Play("DanceStand");
    }

    private void Awake()
    {
        Main = this;
        _animator = GetComponent<tk2dSpriteAnimator>();
    }

    public void Die()
    {
        _died = true;
        _animator.Play("Dance_died");
    }

    public void Revive()
    {
        _died = false;
        Play((int) CurrentMovement);
    }

    public void Play(int clipNum)
    {
        if (_died) return;
        if(clipNum == 0)
            _animator.Play(_animator.GetClipByName("Dance7"), 0, 0.001f);
        else
            _animator.Play("Dance" + clipNum);
        if (_animator.ClipFps > 0.1f)
            _animator.ClipFps = _animator.CurrentClip.fps * _bpm / 60;
    }
}
