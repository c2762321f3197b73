/*
 * Opens an external web page in the default browser when myinstabottom is called.
 */
using UnityEngine;

public class myinsta : MonoBehaviour
{
    public void myinstabottom()
    {
        Application.OpenURL("https://instagram.example/example_creator/");
    }
}
