/*
 * Plays and stops looping clips by name through the static Instance set in Awake. Each name gets
 * one AudioSource the first time it is used and keeps it, so playing a name again swaps its clip
 * instead of adding a source.
 */
using System.Collections.Generic;
using UnityEngine;

public class SoundPlayer : MonoBehaviour
{
    public static SoundPlayer Instance;

    // looping sources, kept by name
    private Dictionary<string, AudioSource> loopSources = new Dictionary<string, AudioSource>();

	void Awake ()
    {
        Instance = this;
    }

    public void PlayLoopSound(AudioClip clip, float delay, string name)
    {
        AudioSource source;
        if (!loopSources.TryGetValue(name, out source)){
            source = gameObject.AddComponent<AudioSource>();
            loopSources[name] = source;
        }
        source.clip = clip;
        source.loop = true;
        source.PlayDelayed(delay);
    }

    public void StopLoopSound(string name)
    {
        AudioSource source;
        // Stopping a name that was never played does nothing.
        if (loopSources.TryGetValue(name, out source)){
            source.Stop();
        }
    }
}
