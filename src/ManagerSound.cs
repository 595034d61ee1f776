/*
 * Plays the game's sounds by name from Resources/Sounds, one AudioSource per channel on an object
 * that lives across scenes.
 */
using System.Collections.Generic;
using UnityEngine;

public static class ManagerSound {
    static GameObject soundObj;
    static readonly Dictionary<int, AudioSource> channels = new Dictionary<int, AudioSource>();
    /// <summary>Name of the sound played last, whatever its channel.</summary>
    public static string LastPlayed;

    public static void PlaySound(string name, int channel) {
        if (soundObj == null) {
            soundObj = new GameObject("ManagerSound");
            Object.DontDestroyOnLoad(soundObj);
            channels.Clear();
        }
        AudioSource source;
        if (!channels.TryGetValue(channel, out source)) {
            source = soundObj.AddComponent<AudioSource>();
            channels[channel] = source;
        }
        source.clip = Resources.Load<AudioClip>("Sounds/" + name);
        source.Play();
        LastPlayed = name;
    }
}
