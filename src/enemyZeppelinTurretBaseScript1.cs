/*
 * Neaktiven sets aktiven to 1, which skips the turning and hides the renderer; Aktiven sets it
 * back to 0 and shows it again.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyZeppelinTurretBaseScript1 : enemyZeppelinTurretBaseScript
{
    public int aktiven;

    public override void FixedUpdate()
    {
        if (aktiven == 0)
        {
            base.FixedUpdate();
        }
    }

    public virtual void Aktiven()
    {
        aktiven = 0;
        renderer.enabled = true;
    }

    public virtual void Neaktiven()
    {
        aktiven = 1;
        renderer.enabled = false;
    }
}
