using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public Sound[] sounds;
    public static AudioManager instance;

    private void Awake()
    {
        foreach(Sound s in sounds)
        {
            s.source = gameObject.AddComponent<AudioSource>();
            s.source.clip = s.clip;
            s.source.volume = s.volume;
            s.source.pitch = s.pitch;
        }
    }
    public void Play(int soundNumber)
    {
        Sound s = System.Array.Find(sounds, sound => sound.soundNumber == soundNumber);
        s.source.Play();
    }
    public void Stop(int soundNumber)
    {
        Sound s = System.Array.Find(sounds, sound => sound.soundNumber == soundNumber);
        s.source.Stop();
    }
}
