/*
 * Writes the BestAttemptNr held by the PlayerMoneyScript on PlayerStats into this object's UI Text
 * on each SetBestScore call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BestResultScript : MonoBehaviour
{
    public GameObject PlayerStats;

    public virtual void SetBestScore()
    {
        ((Text)GetComponent(typeof(Text))).text = ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).BestAttemptNr.ToString();
    }
}
