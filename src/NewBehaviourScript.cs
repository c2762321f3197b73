/*
 * Runs a clicker economy on the shared coins and boost counters. mining adds coinsClic per click.
 * A one-second loop adds boost as passive income and multiplies level by ten each time coins reach
 * it. BuyBoost spends coins to raise boost.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class NewBehaviourScript : MonoBehaviour
{
    public Text text;
    public Text text1;
    public Text textboost;

    public int coins;
    public int boost;
    public int coinsClic;
    public int level;

    /// <summary>
    /// Each entry holds a boost's price in x and the income it adds per second in y. BuyBoost
    /// truncates both to int.
    /// </summary>
    public Vector2[] boosts;

    public GameObject LitlleCoins;
    public GameObject NewLevel;
    public GameObject Sound1;
    public AudioSource SoundNewLevel;
    public GameObject SoundNewLevel11;
    public GameObject SoundLitlleC;
    public AudioSource SoundLitlleCM;
    public GameObject SoundBoostBuy;
    public AudioSource SoundBoostBuyM;

    public void soundsup()
    {
        Sound1.gameObject.SetActive(true);
    }

    public void mining()
    {
        coins += coinsClic;
        text.text = coins.ToString();
    }

    IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(1f);
            coins += boost;
            textboost.text = boost.ToString();
            text.text = coins.ToString();
            // At most one level-up happens per tick. With level 10 and 5000 coins, level becomes
            // 100 now and 1000 on the next second.
            if (coins >= level)
            {
                NewLevel.SetActive(true);
                level *= 10;
                text1.text = coins.ToString();
                SoundNewLevel11.SetActive(true);
                SoundNewLevel.Play();
            }
        }
    }

    public void BuyBoost(int id)
    {
        if (coins >= (int)boosts[id].x)
        {
            // With boosts[id] = (50, 2) and 60 coins, 10 coins are left and income rises by 2 per
            // second. The coin text updates on the next tick or click.
            coins -= (int)boosts[id].x;
            boost += (int)boosts[id].y;
            SoundBoostBuyM.Play();
            SoundBoostBuy.SetActive(true);
        }
        else
        {
            // The not-enough-coins branch shows LitlleCoins and plays its sound, and it leaves
            // coins and boost unchanged.
            LitlleCoins.SetActive(true);
            SoundLitlleC.SetActive(true);
            SoundLitlleCM.Play();
        }
    }
}
