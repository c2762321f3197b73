/*
 * Opens an external web page in the default browser when yandexmbottom is called.
 */
using UnityEngine;

public class yandexm : MonoBehaviour
{
    public void yandexmbottom()
    {
        Application.OpenURL("https://donate.example/na/example_creator");
    }
}
