/*
 * Tracks the money and kill counts the player earns during a run and writes them into the rows of
 * the end-of-run report. Each Enemy...Money method runs once per destroyed enemy: it adds that
 * enemy's reward, raises the per-run and lifetime counters, and on the type's first kill in a run
 * claims the next free report row through LineOrder. EndGame and FinishedGame add the run's
 * earnings and a distance bonus to MoneyWhole, pass it to PlayerUpgradeStatsScript and schedule
 * Save, which stores counters in the position and scale of scene objects for Load to read back.
 * NewGame clears per-run state between runs, and Start must run before any reward method so the
 * row arrays exist.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[Serializable]
public class PlayerMoneyScript : MonoBehaviour
{
    /// <summary>
    /// Money kept across runs; it is replaced by SomethingBought and grown by EndGame, FinishedGame
    /// and RewardVideoWatched, then handed to PlayerUpgradeStatsScript.Money.
    /// </summary>
    public float MoneyWhole;
    /// <summary>
    /// Earnings from kills in the current run only, without the distance bonus; NewGame sets it
    /// back to zero.
    /// </summary>
    public float MoneyThisGame;
    /// <summary>
    /// Per-type earnings for the current run, shown in that type's value cell of the report.
    /// </summary>
    public float Enemy1ThisGame;
    public float EnemyTruckThisGame;
    public float EnemyWhiteTruckThisGame;
    public float EnemyFlakCannonThisGame;
    public float EnemyZeppelinThisGame;
    public float EnemyBuildingThisGame;
    /// <summary>
    /// Report row index claimed by each enemy type on its first kill of the run; it is only
    /// meaningful once the matching ...DestroyedThisGame counter is above zero.
    /// </summary>
    public int Enemy1Line;
    public int EnemyTruckLine;
    public int EnemyWhiteTruckLine;
    public int EnemyFlakCannonLine;
    public int EnemyZeppelinLine;
    public int EnemyBuildingLine;
    /// <summary>
    /// Counters without ThisGame are lifetime totals: NewGame leaves them alone, Save stores them
    /// and FinishedGame shows them.
    /// </summary>
    public int Enemy1Destroyed;
    public int Enemy1DestroyedThisGame;
    public int EnemyTruckDestroyed;
    public int EnemyTruckDestroyedThisGame;
    public int EnemyWhiteTruckDestroyed;
    public int EnemyWhiteTruckDestroyedThisGame;
    public int EnemyZeppelinDestroyed;
    public int EnemyZeppelinDestroyedThisGame;
    public int EnemyFlakCannonDestroyed;
    public int EnemyFlakCannonDestroyedThisGame;
    public int EnemyBuildingDestroyed;
    public int EnemyBuildingDestroyedThisGame;
    public GameObject PlayerStats;
    public GameObject Letalo;
    public float DistanceTravelled;
    /// <summary>
    /// Next free report row; it only grows as new enemy types are first killed, and with six types
    /// it ends at most at 6, so rows 0 to 5 are used.
    /// </summary>
    public int LineOrder;
    public GameObject EnemyLine1;
    public GameObject EnemyLine1Value;
    public GameObject EnemyLine2;
    public GameObject EnemyLine2Value;
    public GameObject EnemyLine3;
    public GameObject EnemyLine3Value;
    public GameObject EnemyLine4;
    public GameObject EnemyLine4Value;
    public GameObject EnemyLine5;
    public GameObject EnemyLine5Value;
    public GameObject EnemyLine6;
    public GameObject EnemyLine6Value;
    /// <summary>
    /// Built in Start from the six row fields in order, so index 0 is EnemyLine1; the reward
    /// methods index these arrays with the stored row numbers.
    /// </summary>
    public GameObject[] EnemyLine;
    public GameObject[] EnemyLineValue;
    /// <summary>
    /// Number of finished runs; EndGame adds one per run and Load restores it from StatsSaveLoad.
    /// </summary>
    public int attemptNr;
    public int BestAttemptNr;
    public GameObject AttemptNr;
    public GameObject Reward;
    public GameObject Total;
    public GameObject Distance;
    public GameObject DistanceValue;
    public GameObject StatsSaveLoad;
    public GameObject EnemyStatsSaveLoad;
    public GameObject SaveControl;
    public GameObject CanvasUpgrade;
    /// <summary>
    /// Guard flag, 0 or 1, so the video reward is paid at most once per run; NewGame resets it.
    /// </summary>
    public int WatchedOnce;
    public GameObject totalText;
    public GameObject MissionReport;
    public GameObject BestResult;

    public PlayerMoneyScript()
    {
        // BestAttemptNr starts at 999, so a first win in fewer than 999 attempts passes the check
        // in FinishedGame and becomes the best result.
        BestAttemptNr = 999;
    }

    public virtual void Start()
    {
        EnemyLine = new GameObject[] { EnemyLine1, EnemyLine2, EnemyLine3, EnemyLine4, EnemyLine5, EnemyLine6 };
        EnemyLineValue = new GameObject[] { EnemyLine1Value, EnemyLine2Value,
            EnemyLine3Value, EnemyLine4Value, EnemyLine5Value, EnemyLine6Value };
        // Invoke calls by name after one second; the lowercase load is a different method from
        // Load, and renaming it breaks this call without a compile error.
        Invoke("load", 1);
    }

    public virtual void load()
    {
        ((UpgradeScript)CanvasUpgrade.GetComponent(typeof(UpgradeScript))).Load();
    }

    /// <summary>
    /// Blanks all twelve report cells and resets every per-run counter and row index, so the next
    /// run's first kill of any type claims rows again from 0. Lifetime counters, attemptNr,
    /// BestAttemptNr and MoneyWhole are kept.
    /// </summary>
    public virtual void NewGame()
    {
        ((Text)EnemyLine1.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine2.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine3.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine4.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine5.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine6.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine1Value.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine2Value.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine3Value.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine4Value.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine5Value.GetComponent(typeof(Text))).text = null;
        ((Text)EnemyLine6Value.GetComponent(typeof(Text))).text = null;
        MoneyThisGame = 0;
        Enemy1ThisGame = 0;
        EnemyTruckThisGame = 0;
        EnemyWhiteTruckThisGame = 0;
        EnemyFlakCannonThisGame = 0;
        EnemyZeppelinThisGame = 0;
        EnemyBuildingThisGame = 0;
        Enemy1DestroyedThisGame = 0;
        EnemyTruckDestroyedThisGame = 0;
        EnemyWhiteTruckDestroyedThisGame = 0;
        EnemyZeppelinDestroyedThisGame = 0;
        EnemyFlakCannonDestroyedThisGame = 0;
        EnemyBuildingDestroyedThisGame = 0;
        LineOrder = 0;
        Enemy1Line = 0;
        EnemyTruckLine = 0;
        EnemyWhiteTruckLine = 0;
        EnemyFlakCannonLine = 0;
        EnemyZeppelinLine = 0;
        EnemyBuildingLine = 0;
        WatchedOnce = 0;
    }

    /// <summary>
    /// Each kill pays four times the aircraft's starting health; for a start health of 50,
    /// MoneyThisGame and Enemy1ThisGame each grow by 200.
    /// </summary>
    public virtual void Enemy1Money(float Enemy1HealthStart)
    {
        // Only the first kill of this type in the run takes a new row; later kills rewrite the
        // same row with the new count and sum.
        if (Enemy1DestroyedThisGame == 0)
        {
            Enemy1Line = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += Enemy1HealthStart * 4;
        Enemy1ThisGame += Enemy1HealthStart * 4;
        Enemy1Destroyed++;
        Enemy1DestroyedThisGame++;
        var enemyName = " aircraft";
        // The plural is chosen after the increment, so the second kill already reads as plural.
        if (Enemy1DestroyedThisGame > 1) enemyName = " aircrafts";
        ((Text)EnemyLine[Enemy1Line].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Enemy1DestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[Enemy1Line].GetComponent(typeof(Text))).text = Enemy1ThisGame.ToString();
    }

    /// <summary>
    /// Guntrucks pay their starting health one to one, with no multiplier.
    /// </summary>
    public virtual void EnemyTruckMoney(float EnemyTruckHealthStart)
    {
        if (EnemyTruckDestroyedThisGame == 0)
        {
            EnemyTruckLine = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += EnemyTruckHealthStart;
        EnemyTruckThisGame += EnemyTruckHealthStart;
        EnemyTruckDestroyed++;
        EnemyTruckDestroyedThisGame++;
        var enemyName = " guntruck";
        if (EnemyTruckDestroyedThisGame > 1) enemyName = " guntrucks";
        ((Text)EnemyLine[EnemyTruckLine].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(EnemyTruckDestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[EnemyTruckLine].GetComponent(typeof(Text))).text = EnemyTruckThisGame.ToString();
    }

    /// <summary>
    /// Rocket launchers pay like guntrucks, their starting health one to one, but keep their own
    /// counters and row.
    /// </summary>
    public virtual void EnemyWhiteTruckMoney(float EnemyWhiteTruckHealthStart)
    {
        if (EnemyWhiteTruckDestroyedThisGame == 0)
        {
            EnemyWhiteTruckLine = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += EnemyWhiteTruckHealthStart;
        EnemyWhiteTruckThisGame += EnemyWhiteTruckHealthStart;
        EnemyWhiteTruckDestroyed++;
        EnemyWhiteTruckDestroyedThisGame++;
        var enemyName = " rocket launcher";
        if (EnemyWhiteTruckDestroyedThisGame > 1) enemyName = " rocket launchers";
        ((Text)EnemyLine[EnemyWhiteTruckLine].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(EnemyWhiteTruckDestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[EnemyWhiteTruckLine].GetComponent(typeof(Text))).text = EnemyWhiteTruckThisGame.ToString();
    }

    /// <summary>
    /// Zeppelins pay ten times their starting health, the largest multiplier here.
    /// </summary>
    public virtual void EnemyZeppelinMoney(float EnemyZeppelinHealthStart)
    {
        if (EnemyZeppelinDestroyedThisGame == 0)
        {
            EnemyZeppelinLine = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += EnemyZeppelinHealthStart * 10;
        EnemyZeppelinThisGame += EnemyZeppelinHealthStart * 10;
        EnemyZeppelinDestroyed++;
        EnemyZeppelinDestroyedThisGame++;
        var enemyName = " zeppelin";
        if (EnemyZeppelinDestroyedThisGame > 1) enemyName = " zeppelins";
        ((Text)EnemyLine[EnemyZeppelinLine].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(EnemyZeppelinDestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[EnemyZeppelinLine].GetComponent(typeof(Text))).text = EnemyZeppelinThisGame.ToString();
    }

    /// <summary>
    /// Flak cannons pay twice their starting health.
    /// </summary>
    public virtual void EnemyFlakCannonMoney(float EnemyFlakCannonHealthStart)
    {
        if (EnemyFlakCannonDestroyedThisGame == 0)
        {
            EnemyFlakCannonLine = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += EnemyFlakCannonHealthStart * 2;
        EnemyFlakCannonThisGame += EnemyFlakCannonHealthStart * 2;
        EnemyFlakCannonDestroyed++;
        EnemyFlakCannonDestroyedThisGame++;
        var enemyName = " flak cannon";
        if (EnemyFlakCannonDestroyedThisGame > 1) enemyName = " flak cannons";
        ((Text)EnemyLine[EnemyFlakCannonLine].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(EnemyFlakCannonDestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[EnemyFlakCannonLine].GetComponent(typeof(Text))).text = EnemyFlakCannonThisGame.ToString();
    }

    /// <summary>
    /// Buildings take no health value and always pay a flat 2000 per kill.
    /// </summary>
    public virtual void EnemyBuildingMoney()
    {
        if (EnemyBuildingDestroyedThisGame == 0)
        {
            EnemyBuildingLine = LineOrder;
            LineOrder++;
        }
        MoneyThisGame += 2000;
        EnemyBuildingThisGame += 2000;
        EnemyBuildingDestroyed++;
        EnemyBuildingDestroyedThisGame++;
        var enemyName = " building";
        if (EnemyBuildingDestroyedThisGame > 1) enemyName = " buildings";
        ((Text)EnemyLine[EnemyBuildingLine].GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(EnemyBuildingDestroyedThisGame, " "), " enemy "), enemyName);
        ((Text)EnemyLineValue[EnemyBuildingLine].GetComponent(typeof(Text))).text = EnemyBuildingThisGame.ToString();
    }

    /// <summary>
    /// Overwrites MoneyWhole with the balance passed in rather than adding to it.
    /// </summary>
    public virtual void SomethingBought(float money)
    {
        MoneyWhole = money;
    }

    /// <summary>
    /// Writes attemptNr into StatsSaveLoad's y position, sets SaveControl's x to 1, and packs the
    /// six lifetime kill counts into the x, y and z of EnemyStatsSaveLoad's position and then of
    /// its scale. Each axis is set through a copied Vector3 because a transform's position can't be
    /// changed one axis at a time; Load expects exactly this axis layout.
    /// </summary>
    public virtual void Save()
    {
        Vector3 statsPosition = StatsSaveLoad.transform.position;
        statsPosition.y = ((float)attemptNr);
        StatsSaveLoad.transform.position = statsPosition;
        Vector3 controlPosition = SaveControl.transform.position;
        controlPosition.x = 1;
        SaveControl.transform.position = controlPosition;
        Vector3 aircraftPosition = EnemyStatsSaveLoad.transform.position;
        aircraftPosition.x = ((float)Enemy1Destroyed);
        EnemyStatsSaveLoad.transform.position = aircraftPosition;
        Vector3 truckPosition = EnemyStatsSaveLoad.transform.position;
        truckPosition.y = ((float)EnemyTruckDestroyed);
        EnemyStatsSaveLoad.transform.position = truckPosition;
        Vector3 whiteTruckPosition = EnemyStatsSaveLoad.transform.position;
        whiteTruckPosition.z = ((float)EnemyWhiteTruckDestroyed);
        EnemyStatsSaveLoad.transform.position = whiteTruckPosition;
        Vector3 zeppelinScale = EnemyStatsSaveLoad.transform.localScale;
        zeppelinScale.x = ((float)EnemyZeppelinDestroyed);
        EnemyStatsSaveLoad.transform.localScale = zeppelinScale;
        Vector3 flakCannonScale = EnemyStatsSaveLoad.transform.localScale;
        flakCannonScale.y = ((float)EnemyFlakCannonDestroyed);
        EnemyStatsSaveLoad.transform.localScale = flakCannonScale;
        Vector3 buildingScale = EnemyStatsSaveLoad.transform.localScale;
        buildingScale.z = ((float)EnemyBuildingDestroyed);
        EnemyStatsSaveLoad.transform.localScale = buildingScale;
    }

    /// <summary>
    /// Reads the counters back from the same axes Save writes, cutting fractions by the int cast.
    /// </summary>
    public virtual void Load()
    {
        Enemy1Destroyed = (int)EnemyStatsSaveLoad.transform.position.x;
        EnemyTruckDestroyed = (int)EnemyStatsSaveLoad.transform.position.y;
        EnemyWhiteTruckDestroyed = (int)EnemyStatsSaveLoad.transform.position.z;
        EnemyZeppelinDestroyed = (int)EnemyStatsSaveLoad.transform.localScale.x;
        EnemyFlakCannonDestroyed = (int)EnemyStatsSaveLoad.transform.localScale.y;
        EnemyBuildingDestroyed = (int)EnemyStatsSaveLoad.transform.localScale.z;
        attemptNr = (int)StatsSaveLoad.transform.position.y;
        // A z of zero or less means no best result has been stored, so BestAttemptNr keeps its
        // current value, 999 on a new object.
        if (!(StatsSaveLoad.transform.position.z <= 0)) BestAttemptNr = (int)StatsSaveLoad.transform.position.z;
    }

    public virtual void EndGame()
    {
        // The attempt counter rises before display, so the first ended run shows Attempt No. 1.
        attemptNr++;
        ((Text)AttemptNr.GetComponent(typeof(Text))).text = RuntimeServices.op_Addition("Attempt No. ", attemptNr);
        // Distance units are half the plane's x position, rounded. For x = 1000 this gives 500;
        // the text shows 1000 miles and round(1000 / 3140 * 10000) / 100 = 31.85 as the
        // percentage.
        DistanceTravelled = Mathf.Round(Letalo.transform.position.x / 2);
        ((Text)Distance.GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(DistanceTravelled * 2, " miles ("), Mathf.Round(DistanceTravelled * 2 / 3140 * 10000) / 100), "%)");
        ((Text)DistanceValue.GetComponent(typeof(Text))).text = Mathf.Round(DistanceTravelled * 1.5f).ToString();
        // The run's reward is kill money plus round(1.5 times distance units); with 500 units and
        // 300 kill money, 300 + 750 = 1050 is added to MoneyWhole.
        MoneyWhole += MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f);
        ((Text)Reward.GetComponent(typeof(Text))).text = (MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f)).ToString();
        ((Text)Total.GetComponent(typeof(Text))).text = MoneyWhole.ToString();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).Money(MoneyWhole);
        // Save runs 0.2 seconds later, by name, so it stores attemptNr as raised above.
        Invoke("Save", 0.2f);
        ((Text)MissionReport.GetComponent(typeof(Text))).text = "MISSION REPORT";
        ((Text)totalText.GetComponent(typeof(Text))).text = "Value";
    }

    /// <summary>
    /// Shows the win message with the current attemptNr; unlike EndGame it does not raise the
    /// counter.
    /// </summary>
    public virtual void FinishedGame()
    {
        ((Text)AttemptNr.GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("You won in ", attemptNr), " attempts");
        // A new best only when strictly fewer attempts than stored; it is written straight into
        // StatsSaveLoad's z, where Load reads it.
        if (BestAttemptNr > attemptNr)
        {
            BestAttemptNr = attemptNr;
            Vector3 bestPosition = StatsSaveLoad.transform.position;
            bestPosition.z = ((float)BestAttemptNr);
            StatsSaveLoad.transform.position = bestPosition;
            ((BestResultScript)BestResult.GetComponent(typeof(BestResultScript))).SetBestScore();
        }
        // The distance text is built before the doubling below, so it shows the true distance
        // while the reward uses the doubled value.
        DistanceTravelled = Mathf.Round(Letalo.transform.position.x / 2);
        ((Text)Distance.GetComponent(typeof(Text))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(DistanceTravelled * 2, " miles ("), Mathf.Round(DistanceTravelled * 2 / 3140 * 10000) / 100), "%)");
        // A win doubles both parts of the reward: with 300 kill money and 500 distance units, 600
        // + round(1000 * 1.5) = 2100 is added.
        MoneyThisGame *= 2;
        DistanceTravelled *= 2;
        ((Text)DistanceValue.GetComponent(typeof(Text))).text = Mathf.Round(DistanceTravelled * 1.5f).ToString();
        MoneyWhole += MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f);
        ((Text)Reward.GetComponent(typeof(Text))).text = (MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f)).ToString();
        ((Text)Total.GetComponent(typeof(Text))).text = MoneyWhole.ToString();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).Money(MoneyWhole);
        // After the save is scheduled, the six rows are rewritten in a fixed order with lifetime
        // totals, dropping the per-run row order used during the run.
        Invoke("Save", 0.2f);
        ((Text)EnemyLine[0].GetComponent(typeof(Text))).text = "Enemy guntrucks destroyed: ";
        ((Text)EnemyLineValue[0].GetComponent(typeof(Text))).text = EnemyTruckDestroyed.ToString();
        ((Text)EnemyLine[1].GetComponent(typeof(Text))).text = "Enemy aircrafts destroyed: ";
        ((Text)EnemyLineValue[1].GetComponent(typeof(Text))).text = Enemy1Destroyed.ToString();
        ((Text)EnemyLine[2].GetComponent(typeof(Text))).text = "Enemy flak cannons destroyed: ";
        ((Text)EnemyLineValue[2].GetComponent(typeof(Text))).text = EnemyFlakCannonDestroyed.ToString();
        ((Text)EnemyLine[3].GetComponent(typeof(Text))).text = "Enemy zeppelins destroyed: ";
        ((Text)EnemyLineValue[3].GetComponent(typeof(Text))).text = EnemyZeppelinDestroyed.ToString();
        ((Text)EnemyLine[4].GetComponent(typeof(Text))).text = "Enemy rocket launchers destroyed: ";
        ((Text)EnemyLineValue[4].GetComponent(typeof(Text))).text = EnemyWhiteTruckDestroyed.ToString();
        ((Text)EnemyLine[5].GetComponent(typeof(Text))).text = "Enemy buildings destroyed: ";
        ((Text)EnemyLineValue[5].GetComponent(typeof(Text))).text = EnemyBuildingDestroyed.ToString();
        ((Text)MissionReport.GetComponent(typeof(Text))).text = "CONGRATULATIONS";
        ((Text)totalText.GetComponent(typeof(Text))).text = "Total";
    }

    /// <summary>
    /// Pays the run's reward a second time, using MoneyThisGame and DistanceTravelled as left by
    /// EndGame or FinishedGame, so it must come after one of them.
    /// </summary>
    public virtual void RewardVideoWatched()
    {
        // Without this guard each further call would add the reward again.
        if (WatchedOnce == 1) return;
        WatchedOnce = 1;
        // The reward label shows twice the reward: with a reward of 1050, MoneyWhole grows by
        // another 1050 and the label reads 2100.
        MoneyWhole += MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f);
        ((Text)Reward.GetComponent(typeof(Text))).text = ((MoneyThisGame + Mathf.Round(DistanceTravelled * 1.5f)) * 2).ToString();
        ((Text)Total.GetComponent(typeof(Text))).text = MoneyWhole.ToString();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).Money(MoneyWhole);
    }

    public virtual void Main()
    {
    }
}
