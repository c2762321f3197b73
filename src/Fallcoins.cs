/*
 * Shows the falcoins object at a random spot together with image, and hides bottom, when
 * fallcoins1 is called. A separate four-second loop undoes all three.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Fallcoins : MonoBehaviour
{
    public GameObject falcoins;
    public GameObject image;
    public GameObject bottom;

    public void fallcoins1()
    {
        falcoins.gameObject.SetActive(true);
        // X is random between -200 and 200, and y is fixed at 32. The Vector2 becomes a position
        // with z set to 0.
        falcoins.transform.position = new Vector2(Random.Range(-200f, 200f), 32);
        image.gameObject.SetActive(true);
        bottom.gameObject.SetActive(false);
    }

    IEnumerator Start()
    {
        while (true)
        {
            // The loop is not tied to calls of fallcoins1, so what fallcoins1 shows stays visible
            // for up to four seconds.
            yield return new WaitForSeconds(4f);
            bottom.gameObject.SetActive(true);
            image.gameObject.SetActive(false);
            falcoins.gameObject.SetActive(false);
        }
    }
}
