/*
 * Toggles the audio source each time pauses is called, playing it when silent and stopping it
 * otherwise.
 */
using UnityEngine;

public class Spause : MonoBehaviour
{
    public AudioSource BackSource;

    public void pauses()
    {
        if (!BackSource.isPlaying)
        {
            BackSource.Play();
        }
        else
        {
            // Stop rewinds the source, so the next Play starts from the beginning.
            BackSource.Stop();
        }
    }
}
