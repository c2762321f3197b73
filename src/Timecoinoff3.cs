/*
 * Repeats a five-second cycle for autocoins3: waits three seconds, shows it for two, then hides it
 * and moves it to a random x.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Timecoinoff3 : MonoBehaviour
{
    public GameObject autocoins3;

    public void time3()
    {
    }

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(3f);
            autocoins3.gameObject.SetActive(true);
            yield return new WaitForSeconds(2f);
            autocoins3.gameObject.SetActive(false);
            // The new spot, x between -200 and 200 at y 32, is used from the next appearance on.
            autocoins3.transform.position = new Vector2(Random.Range(-200f, 200f), 32);
        }
    }
}
