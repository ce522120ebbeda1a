/*
 * Holds a list of audio clips assigned in the Unity inspector.
 */
using System.Collections.Generic;
using UnityEngine;

public class MusicList : MonoBehaviour 
{
    public List<AudioClip> Music;
}
