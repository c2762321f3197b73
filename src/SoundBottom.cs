/*
 * Activates the audio source's object at start and pauses it straight away.
 */
using UnityEngine;

public class SoundBottom : MonoBehaviour
{
    public AudioSource BottomSource;

    void Start()
    {
        BottomSource.gameObject.SetActive(true);
        BottomSource.Pause();
    }
}
