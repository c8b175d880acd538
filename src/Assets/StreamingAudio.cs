/*
 * Streams a clip from the URL into the attached AudioSource, plays it once loading has started,
 * and plays a second source while the main one is silent; keys M, keypad plus and keypad minus
 * toggle mute and step the volume.
 */
using System;
using UnityEngine;

[Serializable]
public class StreamingAudio : MonoBehaviour
{
	public string url;

	public AudioSource source;

	public AudioSource Presource;

	public float volumeMax;

	public float volumeMin;

	public float volumeMore;

	public StreamingAudio()
	{
		volumeMax = 1f;
		volumeMore = 0.1f;
	}

	public virtual void Start()
	{
		source = GetComponent<AudioSource>();
		// The clip exists before its download completes, so Update polls its load state every
		// frame.
		source.clip = new WWW(url).GetAudioClip();
	}

	public virtual void Update()
	{
		if (!source.isPlaying && source.clip.loadState != AudioDataLoadState.Unloaded)
		{
			source.Play();
		}
		else
		{
			Debug.Log("waiting - isplaying : " + source.isPlaying + " loadState : " + source.clip.loadState);
		}
		if (!source.isPlaying)
		{
			if (!Presource.isPlaying)
			{
				Presource.Play();
			}
		}
		else
		{
			Presource.Stop();
		}
		if (Input.GetKeyDown(KeyCode.M))
		{
			if (source.mute)
			{
				source.mute = false;
			}
			else
			{
				source.mute = true;
			}
		}
		// Clamping runs before the key steps, so a step past a limit holds until the next frame
		// clamps it.
		if (source.volume < volumeMin)
		{
			source.volume = volumeMin;
		}
		if (source.volume > volumeMax)
		{
			source.volume = volumeMax;
		}
		if (Input.GetKeyDown(KeyCode.KeypadPlus))
		{
			source.volume += volumeMore;
		}
		if (Input.GetKeyDown(KeyCode.KeypadMinus))
		{
			source.volume -= volumeMore;
		}
	}

	public virtual void Main()
	{
	}
}
