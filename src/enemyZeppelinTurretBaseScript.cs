/*
 * While EnemyZeppelinTurretBase is 0, each physics step turns the base so that its forward points
 * from EnemyZeppelinDirection towards the base. It then zeroes the local x angle and sets the
 * local z angle to 90. Stop and Start only flip the flag, so a stopped base keeps its last
 * rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyZeppelinTurretBaseScript : MonoBehaviour
{
    public Transform EnemyZeppelinDirection;
    public int EnemyZeppelinTurretBase;

    public virtual void FixedUpdate()
    {
        if (EnemyZeppelinTurretBase == 0)
        {
            var targetRotation = Quaternion.LookRotation((transform.position - EnemyZeppelinDirection.transform.position));
            transform.rotation = targetRotation;
            var localRotationX = transform.localRotation;
            var eulerAnglesX = localRotationX.eulerAngles;
            // Quaternion is a value type, so each edited copy must be written back to the
            // transform; x is cleared first and z is then set from a fresh read.
            eulerAnglesX.x = 0;
            localRotationX.eulerAngles = eulerAnglesX;
            transform.localRotation = localRotationX;
            var localRotationZ = transform.localRotation;
            var eulerAnglesZ = localRotationZ.eulerAngles;
            eulerAnglesZ.z = 90;
            localRotationZ.eulerAngles = eulerAnglesZ;
            transform.localRotation = localRotationZ;
        }
    }

    public virtual void EnemyZeppelinTurretBaseStop()
    {
        EnemyZeppelinTurretBase = 1;
    }

    public virtual void EnemyZeppelinTurretBaseStart()
    {
        EnemyZeppelinTurretBase = 0;
    }
}
