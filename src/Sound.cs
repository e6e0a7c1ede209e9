/*
 * Holds one numbered sound's clip, volume, pitch and playing source.
 */
using UnityEngine;

[System.Serializable]
public class Sound
{
    public int soundNumber;
    public AudioClip clip;
    public float volume;
    public float pitch;
    public AudioSource source;
}
