/*
 * Every three seconds, deactivates timecoins while its object still exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class coinfaloff : MonoBehaviour
{
    public GameObject timecoins;

    public void time111()
    {
    }

    IEnumerator Start()
    {
        while (true)
        {
            if (timecoins.gameObject)
            {
                yield return new WaitForSeconds(3f);
                // The second check covers the object being destroyed during the three-second wait.
                if (timecoins.gameObject)
                {
                    timecoins.gameObject.SetActive(false);
                }
            }
        }
    }
}
