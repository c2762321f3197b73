/*
 * When BB2 is called, activates the click sound's object and pauses the source.
 */
using UnityEngine;

public class SoundCoinsClick : MonoBehaviour
{
    public AudioSource BottomClickMus;

    public void BB2()
    {
        BottomClickMus.gameObject.SetActive(true);
        BottomClickMus.Pause();
    }
}
