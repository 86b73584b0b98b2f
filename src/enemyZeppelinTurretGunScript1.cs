/*
 * Runs distance checks only while aktiven is 0, and calls RandomShooting on
 * EnemyZeppelinDirectionScript1 instead.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyZeppelinTurretGunScript1 : enemyZeppelinTurretGunScript
{
    public int aktiven;

    public override void CheckDistance()
    {
        if (aktiven == 0)
        {
            base.CheckDistance();
        }
    }

    public override void RandomShooting()
    {
        ((EnemyZeppelinDirectionScript1)EnemyZeppelinDirection.GetComponent(typeof(EnemyZeppelinDirectionScript1))).RandomShooting();
    }

    public virtual void Aktiven()
    {
        aktiven = 0;
        renderer.enabled = true;
    }

    public virtual void Neaktiven()
    {
        aktiven = 1;
        // While inactive, CheckDistance no longer stops fire when the plane leaves range, so
        // shooting is stopped here.
        StopShooting();
        renderer.enabled = false;
    }
}
