/*
 * Holds an audio source reference, and its Start does nothing with it.
 */
using UnityEngine;

public class sound : MonoBehaviour
{
    public AudioSource Source;

    void Start()
    {
    }
}
