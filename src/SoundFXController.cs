using System.Collections;
using UnityEngine;

/// <summary>
/// SoundFXController (音效): plays sound effects through the AudioSource of its object.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class SoundFXController : MonoBehaviour
{
	/// <summary>Plays the clip once after delay seconds; loop plays it again each time it ends.</summary>
	public void PlayOneShot(AudioClip clip, float delay, bool loop)
	{
		StartCoroutine(Playing(clip, delay, loop));
	}

	IEnumerator Playing(AudioClip clip, float delay, bool loop)
	{
		if (delay > 0)
		{
			yield return new WaitForSeconds(delay);
		}
		do
		{
			audio.PlayOneShot(clip);
			yield return new WaitForSeconds(clip.length);
		}
		while (loop && clip.length > 0);
	}
}
