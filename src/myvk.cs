/*
 * Opens an external web page in the default browser when myvkbottom is called.
 */
using UnityEngine;

public class myvk : MonoBehaviour
{
    public void myvkbottom()
    {
        Application.OpenURL("https://vk.example/example_creator/");
    }
}
