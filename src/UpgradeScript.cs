/*
 * Holds the player's chosen upgrade levels for the airplane, machine gun, rockets and bombs, and
 * passes them on to the PlayerUpgradeStatsScript on the PlayerStats object. Load reads saved
 * levels and owned flags from the transform positions and scales of four holder objects, then
 * calls PlayerMoneyScript.Load and PlayerUpgradeStatsScript.Load, pushes every level into the
 * stats component and ends with UpgradeStats. Each purchase method raises one level by one up to a
 * cap and forwards the new level. Its ...NoMoney partner subtracts one, so calling it after a
 * raise puts the level back. Load should run first so that raises start from the saved values.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo;
using UnityScript;
using UnityScript.Lang;

[System.SerializableAttribute()]
public class UpgradeScript : MonoBehaviour
{
    /// <summary>
    /// Must carry a PlayerMoneyScript and a PlayerUpgradeStatsScript, because Load and the raise
    /// methods fetch them with GetComponent and cast the result straight away.
    /// </summary>
    public GameObject PlayerStats;
    /// <summary>
    /// Levels are floats because Load copies them straight from transform coordinates. The caps in
    /// the raise methods compare them against whole numbers.
    /// </summary>
    public float HealthLevelSelected;
    public float FuelLevelSelected;
    public float LetaloSpeedLevelSelected;
    public float RadarLevelSelected;
    public float FireDamageLevelSelected;
    public float FireRateLevelSelected;
    public float FireCooldownLevelSelected;
    public float RocketDamageLevelSelected;
    public float RocketAmountLevelSelected;
    public float RocketFireRateLevelSelected;
    public float BombDamageLevelSelected;
    public float BombAmountLevelSelected;
    public float BombFireRateLevelSelected;
    /// <summary>
    /// Ownership flags for rockets, the rocket tracker and bombs. Load treats only the exact value
    /// 1 as owned, and any other value as not owned.
    /// </summary>
    public float rocketEnabled;
    public float rocketTrackerEnabled;
    public float bombEnabled;
    /// <summary>
    /// Holder objects whose transform position and localScale components store saved values. Load
    /// shows which component maps to which field.
    /// </summary>
    public GameObject MachineGunSaveLoad;
    public GameObject AirplaneSaveLoad;
    public GameObject RocketsSaveLoad;
    public GameObject BombsSaveLoad;
    public GameObject StatsSaveLoad;
    /// <summary>
    /// Load activates this button every time, whatever the rocket flags hold.
    /// </summary>
    public GameObject RocketTrackingSystemBuyButton;
    public virtual void Load()
    {
        // The machine gun position stores damage in x, fire rate in y and cooldown in z.
        FireDamageLevelSelected = MachineGunSaveLoad.transform.position.x;
        FireRateLevelSelected = MachineGunSaveLoad.transform.position.y;
        FireCooldownLevelSelected = MachineGunSaveLoad.transform.position.z;
        // The airplane position stores health, fuel and speed. Radar does not fit in the three
        // position components, so it is kept in localScale.x.
        HealthLevelSelected = AirplaneSaveLoad.transform.position.x;
        FuelLevelSelected = AirplaneSaveLoad.transform.position.y;
        LetaloSpeedLevelSelected = AirplaneSaveLoad.transform.position.z;
        RadarLevelSelected = AirplaneSaveLoad.transform.localScale.x;
        // Rockets store damage in x, fire rate in y and amount in z, matching the bomb layout
        // below. The rocket and tracker flags sit in localScale x and y.
        RocketDamageLevelSelected = RocketsSaveLoad.transform.position.x;
        RocketFireRateLevelSelected = RocketsSaveLoad.transform.position.y;
        RocketAmountLevelSelected = RocketsSaveLoad.transform.position.z;
        rocketEnabled = RocketsSaveLoad.transform.localScale.x;
        rocketTrackerEnabled = RocketsSaveLoad.transform.localScale.y;
        // Bombs use the same x, y, z layout as rockets and keep their single owned flag in
        // localScale.x.
        BombDamageLevelSelected = BombsSaveLoad.transform.position.x;
        BombFireRateLevelSelected = BombsSaveLoad.transform.position.y;
        BombAmountLevelSelected = BombsSaveLoad.transform.position.z;
        bombEnabled = BombsSaveLoad.transform.localScale.x;
        ((PlayerMoneyScript)PlayerStats.GetComponent(typeof(PlayerMoneyScript))).Load();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).Load();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FuelUpgradeSet(FuelLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).HealthUpgradeSet(HealthLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).LetaloSpeedUpgradeSet(LetaloSpeedLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RadarUpgradeSet(RadarLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireDamageUpgradeSet(FireDamageLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireRateUpgradeSet(FireRateLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireCooldownUpgradeSet(FireCooldownLevelSelected);
        // RocketEnabledSet is skipped unless the saved flag is exactly 1. The rocket level setters
        // below still run either way.
        if (rocketEnabled == 1)
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketEnabledSet();
        // The tracker buy button is shown even when rockets are not owned.
        RocketTrackingSystemBuyButton.SetActive(true);
        // The tracker is only restored when its own flag is 1. Nothing here also requires
        // rocketEnabled to be 1.
        if (rocketTrackerEnabled == 1)
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketTrackerEnabledSet();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketDamageUpgradeSet(RocketDamageLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketAmountUpgradeSet(RocketAmountLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketFireRateUpgradeSet(RocketFireRateLevelSelected);
        // Bombs have no tracker, so only one flag is checked before the bomb level setters.
        if (bombEnabled == 1)
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombEnabledSet();
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombDamageUpgradeSet(BombDamageLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombAmountUpgradeSet(BombAmountLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombFireRateUpgradeSet(BombFireRateLevelSelected);
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).UpgradeStats();
    }
    public virtual void PlaneHealth()
    {
        // A raise is allowed while the level is at most 24, so health tops out at 25. For example,
        // 24 becomes 25 and HealthUpgrade(25) is called, but a later call at 25 does nothing.
        if (!(HealthLevelSelected > 24))
        {
            // The increment happens before the call, so the stats component receives the new
            // level, not the old one.
            HealthLevelSelected = HealthLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).HealthUpgrade(HealthLevelSelected);
        }
    }
    /// <summary>
    /// There is no lower bound, so calling this at level 0 leaves -1. It does not notify the stats
    /// component; only this field changes.
    /// </summary>
    public virtual void PlaneHealthNoMoney()
    {
        HealthLevelSelected = HealthLevelSelected - 1;
    }
    public virtual void PlaneFuel()
    {
        // Fuel uses the same cap as health: raising stops once the level passes 24, so the top
        // level is 25.
        if (!(FuelLevelSelected > 24))
        {
            FuelLevelSelected = FuelLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FuelUpgrade(FuelLevelSelected);
        }
    }
    /// <summary>
    /// This is the plain decrement partner of PlaneFuel, with no bound and no call to the stats
    /// component.
    /// </summary>
    public virtual void PlaneFuelNoMoney()
    {
        FuelLevelSelected = FuelLevelSelected - 1;
    }
    public virtual void PlaneSpeed()
    {
        // Speed has a lower cap: 19 becomes 20, and nothing happens at 20.
        if (!(LetaloSpeedLevelSelected > 19))
        {
            LetaloSpeedLevelSelected = LetaloSpeedLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).LetaloSpeedUpgrade(LetaloSpeedLevelSelected);
        }
    }
    /// <summary>
    /// This steps speed back by one without telling the stats component.
    /// </summary>
    public virtual void PlaneSpeedNoMoney()
    {
        LetaloSpeedLevelSelected = LetaloSpeedLevelSelected - 1;
    }
    public virtual void PlaneRadar()
    {
        // Radar has the smallest range. A raise is allowed up to 6, so 6 becomes 7 and that is the
        // highest level.
        if (!(RadarLevelSelected > 6))
        {
            RadarLevelSelected = RadarLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RadarUpgrade(RadarLevelSelected);
        }
    }
    /// <summary>
    /// This decrements radar only. A value loaded from localScale.x is treated the same way.
    /// </summary>
    public virtual void PlaneRadarNoMoney()
    {
        RadarLevelSelected = RadarLevelSelected - 1;
    }
    public virtual void MachineGunDamage()
    {
        // Machine gun damage caps at 20, the same as speed.
        if (!(FireDamageLevelSelected > 19))
        {
            FireDamageLevelSelected = FireDamageLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireDamageUpgrade(FireDamageLevelSelected);
        }
    }
    /// <summary>
    /// The decrement has no floor and does not reach the stats component.
    /// </summary>
    public virtual void MachineGunDamageNoMoney()
    {
        FireDamageLevelSelected = FireDamageLevelSelected - 1;
    }
    public virtual void MachineGunFireRate()
    {
        // Fire rate allows levels up to 20; at 19 one more raise is accepted.
        if (!(FireRateLevelSelected > 19))
        {
            FireRateLevelSelected = FireRateLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireRateUpgrade(FireRateLevelSelected);
        }
    }
    /// <summary>
    /// This reverses one fire rate raise without calling the stats component.
    /// </summary>
    public virtual void MachineGunFireRateNoMoney()
    {
        FireRateLevelSelected = FireRateLevelSelected - 1;
    }
    public virtual void MachineGunCooldown()
    {
        // Cooldown uses the same cap of 20 as the other machine gun levels.
        if (!(FireCooldownLevelSelected > 19))
        {
            FireCooldownLevelSelected = FireCooldownLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).FireCooldownUpgrade(FireCooldownLevelSelected);
        }
    }
    /// <summary>
    /// This steps cooldown down by one. Only this field changes.
    /// </summary>
    public virtual void MachineGunCooldownNoMoney()
    {
        FireCooldownLevelSelected = FireCooldownLevelSelected - 1;
    }
    /// <summary>
    /// This only forwards the request and leaves rocketEnabled unchanged. Only RocketEnabledBought
    /// sets the flag that Load checks.
    /// </summary>
    public virtual void RocketEnabled()
    {
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketEnabled();
    }
    public virtual void RocketEnabledBought()
    {
        // Setting 1 here is what lets Load restore rockets later through RocketEnabledSet.
        rocketEnabled = 1;
    }
    public virtual void RocketTrackerEnabled()
    {
        // The request is forwarded only while the flag is 0, so repeat calls after
        // RocketTrackerEnabledBought do nothing. RocketEnabled and BombEnabled have no such guard.
        if (rocketTrackerEnabled == 0)
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketTrackerEnabled();
    }
    public virtual void RocketTrackerEnabledBought()
    {
        // This records ownership for Load's tracker check.
        rocketTrackerEnabled = 1;
    }
    public virtual void RocketDamage()
    {
        // Rocket damage caps at 20.
        if (!(RocketDamageLevelSelected > 19))
        {
            RocketDamageLevelSelected = RocketDamageLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketDamageUpgrade(RocketDamageLevelSelected);
        }
    }
    /// <summary>
    /// Like every ...NoMoney method, this subtracts one with no lower bound.
    /// </summary>
    public virtual void RocketDamageNoMoney()
    {
        RocketDamageLevelSelected = RocketDamageLevelSelected - 1;
    }
    public virtual void RocketAmount()
    {
        // Rocket amount caps at 20. The new value is what RocketAmountUpgrade receives.
        if (!(RocketAmountLevelSelected > 19))
        {
            RocketAmountLevelSelected = RocketAmountLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketAmountUpgrade(RocketAmountLevelSelected);
        }
    }
    /// <summary>
    /// This undoes one amount raise and affects this field only.
    /// </summary>
    public virtual void RocketAmountNoMoney()
    {
        RocketAmountLevelSelected = RocketAmountLevelSelected - 1;
    }
    public virtual void RocketFireRate()
    {
        // Rocket fire rate caps at 20.
        if (!(RocketFireRateLevelSelected > 19))
        {
            RocketFireRateLevelSelected = RocketFireRateLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).RocketFireRateUpgrade(RocketFireRateLevelSelected);
        }
    }
    /// <summary>
    /// This decrements rocket fire rate without a call to the stats component.
    /// </summary>
    public virtual void RocketFireRateNoMoney()
    {
        RocketFireRateLevelSelected = RocketFireRateLevelSelected - 1;
    }
    /// <summary>
    /// This forwards unconditionally and does not change bombEnabled.
    /// </summary>
    public virtual void BombEnabled()
    {
        ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombEnabled();
    }
    public virtual void BombEnabledBought()
    {
        // BombEnabledBought is the only place outside Load that sets bombEnabled.
        bombEnabled = 1;
    }
    public virtual void BombDamage()
    {
        // Bomb damage caps at 20.
        if (!(BombDamageLevelSelected > 19))
        {
            BombDamageLevelSelected = BombDamageLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombDamageUpgrade(BombDamageLevelSelected);
        }
    }
    /// <summary>
    /// This reverses one bomb damage raise.
    /// </summary>
    public virtual void BombDamageNoMoney()
    {
        BombDamageLevelSelected = BombDamageLevelSelected - 1;
    }
    public virtual void BombAmount()
    {
        // Bomb amount caps at 20.
        if (!(BombAmountLevelSelected > 19))
        {
            BombAmountLevelSelected = BombAmountLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombAmountUpgrade(BombAmountLevelSelected);
        }
    }
    /// <summary>
    /// The decrement has no floor.
    /// </summary>
    public virtual void BombAmountNoMoney()
    {
        BombAmountLevelSelected = BombAmountLevelSelected - 1;
    }
    public virtual void BombFireRate()
    {
        // Bomb fire rate caps at 20, the last of the twenty-level upgrades.
        if (!(BombFireRateLevelSelected > 19))
        {
            BombFireRateLevelSelected = BombFireRateLevelSelected + 1;
            ((PlayerUpgradeStatsScript)PlayerStats.GetComponent(typeof(PlayerUpgradeStatsScript))).BombFireRateUpgrade(BombFireRateLevelSelected);
        }
    }
    /// <summary>
    /// This steps bomb fire rate back by one, changing only this field.
    /// </summary>
    public virtual void BombFireRateNoMoney()
    {
        BombFireRateLevelSelected = BombFireRateLevelSelected - 1;
    }
    /// <summary>
    /// The method body is empty, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {
    }
}
