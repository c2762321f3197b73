/*
 * Repeats a three-second cycle for autocoins: hidden for one second, shown for two, then hidden
 * and moved to a new random x.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Timecoinoff : MonoBehaviour
{
    public GameObject autocoins;

    public void time111()
    {
    }

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            autocoins.gameObject.SetActive(true);
            yield return new WaitForSeconds(2f);
            autocoins.gameObject.SetActive(false);
            // The move happens while the object is hidden. Its first appearance uses the starting
            // position, and later ones use x between -200 and 200 at y 32.
            autocoins.transform.position = new Vector2(Random.Range(-200f, 200f), 32);
        }
    }
}
