/*
 * Runs a zeppelin turret. Twice a second it measures the distance to Letalo, and within 20 units
 * it starts a Shooting repeat every ShootingRate seconds. Each Shooting call calls RandomShooting
 * on EnemyZeppelinDirectionScript and then fires a burst of Shot calls BurstRate apart. Each Shot
 * fires a bullet at EnemyZeppelinDirection, adds the zeppelin's motion and counts towards
 * ShotCounter, which ends the burst. Leaving range or EnemyZeppelinTurretStop cancels both
 * repeats; Upgrade tightens the figures and RestartUpgrade restores them.
 */
using System;
using UnityEngine;

[Serializable]
public class enemyZeppelinTurretGunScript : MonoBehaviour
{
    public Transform EnemyZeppelinDirection;
    public GameObject Letalo;
    public GameObject ShootOrigin;
    public GameObject MuzzleFlare;
    public AudioSource ShotAudio;
    public Rigidbody bullet;
    public int EnemyZeppelinTurret;
    /// <summary>
    /// Set to 1 while the Shooting repeat runs, so later in-range checks do not start a second one.
    /// </summary>
    public int OnlyOnce;
    public float ZeppelinSpeedX;
    public float ShootingRate = 2;
    public float BurstRate = 0.3f;
    public int ShotCounter1;
    public float ShotCounter = 3;
    public float BulletSpeed = 7;

    public virtual void Start()
    {
        InvokeRepeating("CheckDistance", 0.1f, 0.5f);
    }

    public virtual void CheckDistance()
    {
        float distance = Vector3.Distance(transform.position, Letalo.transform.position);
        if (distance <= 20 && OnlyOnce == 0 && EnemyZeppelinTurret == 0)
        {
            // The rate is taken at this call, so an Upgrade made while the turret is firing
            // applies only after the next stop and restart.
            InvokeRepeating("Shooting", 0.1f, ShootingRate);
            OnlyOnce = 1;
        }
        if (distance > 20 && OnlyOnce == 1)
        {
            StopShooting();
        }
    }

    public virtual void StopShooting()
    {
        CancelInvoke("Shooting");
        CancelInvoke("Shot");
        ShotCounter1 = 0;
        OnlyOnce = 0;
    }

    public virtual void Shooting()
    {
        RandomShooting();
        InvokeRepeating("Shot", 0.1f, BurstRate);
    }

    public virtual void RandomShooting()
    {
        ((EnemyZeppelinDirectionScript)EnemyZeppelinDirection.GetComponent(typeof(EnemyZeppelinDirectionScript))).RandomShooting();
    }

    public virtual void Shot()
    {
        // Louder the closer Letalo is: at distance 5 the volume is 15 / 60 = 0.25, and at distance
        // 20 it is 0.
        ShotAudio.volume = (20 - Vector3.Distance(transform.position, Letalo.transform.position)) / 60;
        ShotAudio.Play();
        ShotCounter1++;

        Vector3 aim = EnemyZeppelinDirection.position - ShootOrigin.transform.position;
        Rigidbody bulletInstance = (Rigidbody)Instantiate(bullet, ShootOrigin.transform.position, Quaternion.LookRotation(aim));
        Vector3 velocity = aim.normalized * BulletSpeed;
        // A SpeedX of 0.01 adds 0.5 to the bullet's x velocity.
        velocity.x = velocity.x + ZeppelinSpeedX / 0.02f;    // the zeppelin moves SpeedX every 0.02 s step
        bulletInstance.velocity = velocity;
        MuzzleFlare.GetComponent<Animation>().Play();

        // ShotCounter is a float: at 3 a burst fires 3 shots, and after one Upgrade (3.3) it fires
        // 4. CancelInvoke stops every pending Shot of this component.
        if (ShotCounter1 >= ShotCounter)
        {
            CancelInvoke("Shot");
            ShotCounter1 = 0;
        }
    }

    public virtual void ZeppelinSpeed(float SpeedX)
    {
        ZeppelinSpeedX = SpeedX;
    }

    public virtual void EnemyZeppelinTurretStop()
    {
        EnemyZeppelinTurret = 1;
        // StopShooting also clears OnlyOnce, so after EnemyZeppelinTurretStart the next in-range
        // check starts firing again.
        StopShooting();
    }

    public virtual void EnemyZeppelinTurretStart()
    {
        EnemyZeppelinTurret = 0;
    }

    public virtual void Upgrade()
    {
        // Five upgrades give BurstRate 0.2, ShootingRate 1.5, ShotCounter 4.5 (5 shots) and
        // BulletSpeed 8.5.
        BurstRate -= 0.02f;
        ShootingRate -= 0.1f;
        ShotCounter += 0.3f;
        BulletSpeed += 0.3f;
    }

    public virtual void RestartUpgrade()
    {
        BurstRate = 0.3f;
        ShootingRate = 2;
        ShotCounter = 3;
        BulletSpeed = 7;
    }
}
