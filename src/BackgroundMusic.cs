/*
 * Plays the assigned audio source once, when the component first starts.
 */
using UnityEngine;

public class BackgroundMusic : MonoBehaviour
{
    public AudioSource BackSource;

    void Start()
    {
        BackSource.Play();
    }
}
