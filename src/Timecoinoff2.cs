/*
 * Repeats a four-second cycle for autocoins2: waits two seconds, shows it for two, then hides it
 * and moves it to a random x.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Timecoinoff2 : MonoBehaviour
{
    public GameObject autocoins2;

    public void time2()
    {
    }

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(2f);
            autocoins2.gameObject.SetActive(true);
            yield return new WaitForSeconds(2f);
            autocoins2.gameObject.SetActive(false);
            // The new spot, x between -200 and 200 at y 32, is used from the next appearance on.
            autocoins2.transform.position = new Vector2(Random.Range(-200f, 200f), 32);
        }
    }
}
