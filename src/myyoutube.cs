/*
 * Opens an external web page in the default browser when myyoutubebottom is called.
 */
using UnityEngine;

public class myyoutube : MonoBehaviour
{
    public void myyoutubebottom()
    {
        Application.OpenURL("https://youtube.example/channel/example_channel?view_as=subscriber");
    }
}
