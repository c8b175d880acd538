// Unity stand-in: only the members StreamingAudio uses.
namespace UnityEngine;
public enum KeyCode { M = 'm', KeypadPlus = '+', KeypadMinus = '-' }
public enum AudioDataLoadState { Unloaded, Loaded }
public class AudioClip { public Task load; public AudioDataLoadState loadState => load.IsCompletedSuccessfully ? AudioDataLoadState.Loaded : AudioDataLoadState.Unloaded; }
public class AudioSource { public AudioClip clip; public bool isPlaying, mute; public float volume = 1; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }
public class MonoBehaviour { public List<object> components = new(); public T GetComponent<T>() => components.OfType<T>().FirstOrDefault(); }
public class WWW(string url) { Task load = new System.Net.WebClient().DownloadDataTaskAsync(url); public AudioClip GetAudioClip() => new() { load = load }; }
/// <summary>
/// Log discards its message in this stub, unlike Unity, which writes it to the console.
/// </summary>
public static class Debug { public static void Log(object message) { } }
public static class Input { public static string keys; public static bool GetKeyDown(KeyCode key) => keys.Contains((char)key); }
