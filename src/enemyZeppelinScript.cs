/*
 * Moves an enemy zeppelin along +x by SpeedX every physics step, and sends that speed to two
 * turret guns every 0.1 s. A chain of four InvokeRepeating stages rocks it by tilting it on z and
 * shifting its y. While ZeppelinShotdown is 0, FixedUpdate adjusts SpeedX, scaled by
 * LetaloSpeedUpgrade, to push the zeppelin toward 3 to 6 units ahead of Kamera. Once the flag is
 * 1, it slows, spins and sinks instead. EnemyZeppelinDestroy, EndReached and StopMoving stop the
 * attached turrets and rocket parts, while Rebirth and StartMoving restart them and reset the
 * pose. Upgrade counts levels, and from level 7 on it swaps the second turret for the rocket
 * parts.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class enemyZeppelinScript : MonoBehaviour
{
    /// <summary>
    /// Reference point on x for the speed band, for the rebirth check and for the respawn position.
    /// </summary>
    public GameObject Kamera;
    /// <summary>
    /// Units added to x every physics step. Rebirth and StartMoving reset it to 0.03.
    /// </summary>
    public float SpeedX = 0.03f;
    /// <summary>
    /// Tilt in degrees, written straight into the z euler angle by the four tilt stages. During the
    /// cycle it swings between about -5 and 5.
    /// </summary>
    public float ZRotation = 0;
    public GameObject ZeppelinTurretGun;
    public GameObject ZeppelinTurretBase;
    public GameObject ZeppelinTurretGun1;
    public GameObject ZeppelinTurretBase1;
    public GameObject ZeppelinRocketBase;
    public GameObject ZeppelinRocketHolder;
    public GameObject ZeppelinRocket1;
    public GameObject ZeppelinRocket2;
    public GameObject EnemyZeppelinRocketTracker;
    /// <summary>
    /// Raised by one on each Upgrade call and set back to 0 by ResetUpgrade.
    /// </summary>
    public int UpgradeLevel = 0;
    /// <summary>
    /// 0 in normal flight. EnemyZeppelinDestroy, EndReached and StopMoving set it to 1, which
    /// switches FixedUpdate from speed keeping to the falling motion.
    /// </summary>
    public int ZeppelinShotdown = 0;
    /// <summary>
    /// Fire emitters. They are switched off and cleared in Start, Rebirth and StartMoving, and
    /// switched on only by EnemyZeppelinDestroy.
    /// </summary>
    public GameObject Fire1Anim;
    public GameObject Fire2Anim;
    /// <summary>
    /// EnemyZeppelinDestroy and StopMoving stop this animation, and Rebirth and StartMoving play it
    /// again.
    /// </summary>
    public GameObject PropelerAnim;
    /// <summary>
    /// 1 makes FixedUpdate skip all motion, including the fall that ZeppelinShotdown would
    /// otherwise cause.
    /// </summary>
    public int stopMoving;
    /// <summary>
    /// Scales both the speed band limits and the 0.001 steps used in normal flight.
    /// </summary>
    public float LetaloSpeedUpgrade = 1;

    public virtual void Start()
    {
        // Every tilt stage is cleared before AngleUp is scheduled, because InvokeRepeating adds a
        // schedule rather than replacing one. Two stages running at once would both change
        // ZRotation.
        CancelInvoke("AngleUp");
        CancelInvoke("AngleTop");
        CancelInvoke("AngleDown");
        CancelInvoke("AngleBottom");
        Fire1Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire2Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire1Anim.GetComponent<ParticleEmitter>().ClearParticles();
        Fire2Anim.GetComponent<ParticleEmitter>().ClearParticles();
        // The first tilt step comes after 0.1 s, then one every 0.05 s.
        InvokeRepeating("AngleUp", 0.1f, 0.05f);
        // This cancel keeps SendSpeed from being scheduled twice.
        CancelInvoke("SendSpeed");
        InvokeRepeating("SendSpeed", 0.1f, 0.1f);
    }

    /// <summary>
    /// Passes the current SpeedX to both turret guns. No method shown here cancels this after
    /// Start, so it keeps running through shutdown and the slowdown.
    /// </summary>
    public virtual void SendSpeed()
    {
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).ZeppelinSpeed(SpeedX);
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).ZeppelinSpeed(SpeedX);
    }

    public virtual void FixedUpdate()
    {
        // While stopped, the zeppelin neither drifts nor falls.
        if (stopMoving == 0)
        {
            Vector3 cameraPosition = Kamera.transform.position;
            // The move happens before SpeedX is adjusted, so any change takes effect from the next
            // step.
            transform.position = new Vector3(transform.position.x + SpeedX, transform.position.y, transform.position.z);

            if (ZeppelinShotdown == 0)
            {
                // Example with LetaloSpeedUpgrade 1: at camera x + 2 and SpeedX 0.05, it gains
                // 0.001 per step until SpeedX passes 0.06. At camera x + 7, it loses 0.001 per
                // step until SpeedX drops below 0.03. Between 3 and 6 units ahead, SpeedX is left
                // as it is.
                if ((transform.position.x) <= (cameraPosition.x + 3) && SpeedX <= 0.06f * LetaloSpeedUpgrade)
                {
                    SpeedX += 0.001f * LetaloSpeedUpgrade;
                }

                if ((transform.position.x) >= (cameraPosition.x + 6) && SpeedX >= 0.03f * LetaloSpeedUpgrade)
                {
                    SpeedX -= 0.001f * LetaloSpeedUpgrade;
                }
            }

            if (ZeppelinShotdown == 1)
            {
                // This unscaled slowdown stops just under 0.01, so the wreck keeps drifting
                // forward. Starting from 0.03, that takes about 20 steps.
                if (SpeedX >= 0.01f)
                {
                    SpeedX -= 0.001f;
                }

                // Each step adds 0.5 degrees of spin about y and takes 0.01 degrees off z. The y
                // position drops by 0.01 below.
                float yMovementRotation = transform.rotation.eulerAngles.y + 0.5f;
                // A copy of the rotation is edited and written back, because transform.rotation
                // and eulerAngles return struct copies and cannot be changed one component at a
                // time in place.
                Quaternion effectiveYMovementRotation = transform.rotation;
                Vector3 euler = effectiveYMovementRotation.eulerAngles;
                euler.y = yMovementRotation;
                effectiveYMovementRotation.eulerAngles = euler;
                transform.rotation = effectiveYMovementRotation;
                float ZMovementRotation = transform.rotation.eulerAngles.z - 0.01f;
                Quaternion effectiveZMovementRotation = transform.rotation;
                Vector3 euler1 = effectiveZMovementRotation.eulerAngles;
                euler1.z = ZMovementRotation;
                effectiveZMovementRotation.eulerAngles = euler1;
                transform.rotation = effectiveZMovementRotation;
                float yDownMovement = transform.position.y - 0.01f;
                transform.position = new Vector3(transform.position.x, yDownMovement, transform.position.z);
            }
        }
    }

    /// <summary>
    /// First of the four tilt stages, each run every 0.05 s. AngleUp raises ZRotation by 0.1 up to
    /// 5, AngleTop lowers it to 0, AngleDown lowers it on to -5, and AngleBottom raises it back to
    /// 0. Each stage cancels itself and schedules the next.
    /// </summary>
    public virtual void AngleUp()
    {
        ZRotation += 0.1f;
        Quaternion effectiveZRotationTarget = transform.rotation;
        Vector3 euler = effectiveZRotationTarget.eulerAngles;
        euler.z = ZRotation;
        effectiveZRotationTarget.eulerAngles = euler;
        transform.rotation = effectiveZRotationTarget;

        // Steps of 0.1 reach 5 after about 50 calls, so this stage lasts about 2.5 s. Because of
        // float rounding, the test uses >= and not an exact match.
        if (ZRotation >= 5)
        {
            // The next stage begins after 0.1 s. This call still finishes and applies the y shift
            // below.
            CancelInvoke("AngleUp");
            InvokeRepeating("AngleTop", 0.1f, 0.05f);
        }

        // Height follows the tilt: y changes by 0.01 × ZRotation per call. At the peak tilt of 5,
        // it rises 0.05 per call.
        transform.position = new Vector3(transform.position.x, transform.position.y + (0.01f * ZRotation), transform.position.z);
    }

    public virtual void AngleTop()
    {
        ZRotation -= 0.1f;
        Quaternion effectiveZRotationTarget = transform.rotation;
        Vector3 euler = effectiveZRotationTarget.eulerAngles;
        euler.z = ZRotation;
        effectiveZRotationTarget.eulerAngles = euler;
        transform.rotation = effectiveZRotationTarget;

        if (ZRotation <= 0)
        {
            CancelInvoke("AngleTop");
            // The 1 s start delay keeps the zeppelin level for a moment before it swings down.
            InvokeRepeating("AngleDown", 1, 0.05f);
        }

        // ZRotation stays positive through this stage, so the zeppelin is still rising as the tilt
        // eases back.
        transform.position = new Vector3(transform.position.x, transform.position.y + (0.01f * ZRotation), transform.position.z);
    }

    public virtual void AngleDown()
    {
        ZRotation -= 0.1f;
        Quaternion effectiveZRotationTarget = transform.rotation;
        Vector3 euler = effectiveZRotationTarget.eulerAngles;
        euler.z = ZRotation;
        effectiveZRotationTarget.eulerAngles = euler;
        transform.rotation = effectiveZRotationTarget;

        // At -5 the same y formula makes the zeppelin sink 0.05 per call, which mirrors the climb.
        if (ZRotation <= -5)
        {
            CancelInvoke("AngleDown");
            InvokeRepeating("AngleBottom", 0.1f, 0.05f);
        }

        transform.position = new Vector3(transform.position.x, transform.position.y + (0.01f * ZRotation), transform.position.z);
    }

    public virtual void AngleBottom()
    {
        ZRotation += 0.1f;
        Quaternion effectiveZRotationTarget = transform.rotation;
        Vector3 euler = effectiveZRotationTarget.eulerAngles;
        euler.z = ZRotation;
        effectiveZRotationTarget.eulerAngles = euler;
        transform.rotation = effectiveZRotationTarget;

        if (ZRotation >= 0)
        {
            CancelInvoke("AngleBottom");
            // This closes the loop, again with a 1 s level pause, so the rocking repeats until
            // something cancels the stages.
            InvokeRepeating("AngleUp", 1, 0.05f);
        }

        transform.position = new Vector3(transform.position.x, transform.position.y + (0.01f * ZRotation), transform.position.z);
    }

    /// <summary>
    /// Shot-down path. It stops the rocking and the propeller, lights the fire emitters, stops
    /// every turret and rocket part, and sets ZeppelinShotdown so that FixedUpdate makes the wreck
    /// fall.
    /// </summary>
    public virtual void EnemyZeppelinDestroy()
    {
        CancelInvoke("AngleUp");
        CancelInvoke("AngleTop");
        CancelInvoke("AngleDown");
        CancelInvoke("AngleBottom");
        ((Animation)PropelerAnim.GetComponent(typeof(Animation))).Stop();
        Fire1Anim.GetComponent<ParticleEmitter>().emit = true;
        Fire2Anim.GetComponent<ParticleEmitter>().emit = true;
        ((enemyZeppelinTurretBaseScript)ZeppelinTurretBase.GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).EnemyZeppelinTurretStop();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).EnemyZeppelinTurretStop();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).EnemyZeppelinRocketBaseStop();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).EnemyZeppelinRocketHolderStop();
        ZeppelinShotdown = 1;
        // Checks every 0.5 s, starting at once, whether the wreck is far enough behind the camera
        // to respawn.
        InvokeRepeating("CheckWhenRebirth", 0, 0.5f);
        // Only this object's BoxColliders are found, not those on child objects. Rebirth and
        // StartMoving enable them again.
        BoxCollider[] notAllColliders = gameObject.GetComponents<BoxCollider>();
        for (int i = 0; i < notAllColliders.Length; i++)
        {
            var boxCollider = notAllColliders[i];
            boxCollider.enabled = false;
        }
    }

    /// <summary>
    /// Stops the tilt stages and all the parts and sets ZeppelinShotdown, so FixedUpdate runs the
    /// falling motion. Unlike EnemyZeppelinDestroy, it leaves the propeller, fire and colliders
    /// alone and schedules no CheckWhenRebirth.
    /// </summary>
    public virtual void EndReached()
    {
        CancelInvoke("AngleUp");
        CancelInvoke("AngleTop");
        CancelInvoke("AngleDown");
        CancelInvoke("AngleBottom");
        ZeppelinShotdown = 1;
        ((enemyZeppelinTurretBaseScript)ZeppelinTurretBase.GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).EnemyZeppelinTurretStop();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).EnemyZeppelinTurretStop();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).EnemyZeppelinRocketBaseStop();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).EnemyZeppelinRocketHolderStop();
    }

    public virtual void CheckWhenRebirth()
    {
        // The condition holds once the zeppelin's x is at least 11 units behind Kamera.
        if (transform.position.x <= (Kamera.transform.position.x - 11))
        {
            // The poll cancels itself first, so Rebirth is scheduled only once, 0.5 s later.
            CancelInvoke("CheckWhenRebirth");
            Invoke("Rebirth", 0.5f);
        }
    }

    /// <summary>
    /// Brings a downed zeppelin back. It restarts the rocking, propeller and parts, clears the
    /// fire, zeroes the rotation, moves the zeppelin ahead of the camera at a random height,
    /// restores the base speed and enables the colliders.
    /// </summary>
    public virtual void Rebirth()
    {
        InvokeRepeating("AngleUp", 0, 0.05f);
        ZeppelinShotdown = 0;
        ((Animation)PropelerAnim.GetComponent(typeof(Animation))).Play();
        Fire1Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire2Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire1Anim.GetComponent<ParticleEmitter>().ClearParticles();
        Fire2Anim.GetComponent<ParticleEmitter>().ClearParticles();
        ((enemyZeppelinTurretBaseScript)ZeppelinTurretBase.GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinTurretBaseStart();
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).EnemyZeppelinTurretStart();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).EnemyZeppelinTurretBaseStart();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).EnemyZeppelinTurretStart();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).EnemyZeppelinRocketBaseStart();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).EnemyZeppelinRocketHolderStart();

        // ZRotation has to be reset together with the z angle, because the tilt stages write it
        // straight into z and would otherwise carry on from the tilt the zeppelin had when it went
        // down.
        ZRotation = 0;
        // z, then y, then x is set to 0, each in its own read-modify-write of the rotation. This
        // undoes the spin and tilt added during the fall.
        Quaternion transRot = transform.rotation;
        Vector3 euler = transRot.eulerAngles;
        euler.z = 0;
        transRot.eulerAngles = euler;
        transform.rotation = transRot;
        Quaternion TempRotation = transform.rotation;
        Vector3 euler1 = TempRotation.eulerAngles;
        euler1.y = 0;
        TempRotation.eulerAngles = euler1;
        transform.rotation = TempRotation;
        Quaternion currentRotation = transform.rotation;
        Vector3 euler2 = currentRotation.eulerAngles;
        euler2.x = 0;
        currentRotation.eulerAngles = euler2;
        transform.rotation = currentRotation;
        // The zeppelin is placed 15 units ahead of Kamera, past the 6-unit mark, so FixedUpdate
        // will not speed it up until the camera is within 3 units.
        float cameraPositionx = Kamera.transform.position.x + 15;
        transform.position = new Vector3(cameraPositionx, transform.position.y, transform.position.z);
        // The int overload of Random.Range excludes its upper bound, so y is a whole number from
        // 25 to 29.
        int y = Random.Range(25, 30);
        transform.position = new Vector3(transform.position.x, y, transform.position.z);
        SpeedX = 0.03f;
        BoxCollider[] notAllColliders = gameObject.GetComponents<BoxCollider>();
        for (int i = 0; i < notAllColliders.Length; i++)
        {
            var boxCollider = notAllColliders[i];
            boxCollider.enabled = true;
        }
    }

    /// <summary>
    /// Every call upgrades both guns, raises UpgradeLevel and applies the turret layout: second
    /// turret on, rocket base, holder, rockets and tracker off.
    /// </summary>
    public virtual void Upgrade()
    {
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).Upgrade();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).Upgrade();
        UpgradeLevel += 1;
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).Aktiven();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).Aktiven();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).Neaktiven();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).Neaktiven();
        ((EnemyZeppelinRocket1Script)ZeppelinRocket1.GetComponent(typeof(EnemyZeppelinRocket1Script))).Neaktiven();
        ((EnemyZeppelinRocket2Script)ZeppelinRocket2.GetComponent(typeof(EnemyZeppelinRocket2Script))).Neaktiven();
        ((ZeppelinRocketTrackerScript)EnemyZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).Neaktiven();

        // The first six calls end with the turret layout. From the seventh call on, the rocket
        // base is also upgraded and the layout is flipped to rockets, so in the same call the
        // turret is switched on and then off.
        if (UpgradeLevel >= 7)
        {
            ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).Upgrade();
            ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).Neaktiven();
            ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).Neaktiven();
            ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).Aktiven();
            ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).Aktiven();
            ((EnemyZeppelinRocket1Script)ZeppelinRocket1.GetComponent(typeof(EnemyZeppelinRocket1Script))).Aktiven();
            ((EnemyZeppelinRocket2Script)ZeppelinRocket2.GetComponent(typeof(EnemyZeppelinRocket2Script))).Aktiven();
            ((ZeppelinRocketTrackerScript)EnemyZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).Aktiven();
        }
    }

    /// <summary>
    /// Freezes the zeppelin where it is. It stops the rocking, the propeller and all the parts and
    /// disables the colliders. The fire emitters are left as they are, and no rebirth check is
    /// scheduled.
    /// </summary>
    public virtual void StopMoving()
    {
        stopMoving = 1;
        CancelInvoke("AngleUp");
        CancelInvoke("AngleTop");
        CancelInvoke("AngleDown");
        CancelInvoke("AngleBottom");
        ((Animation)PropelerAnim.GetComponent(typeof(Animation))).Stop();
        ((enemyZeppelinTurretBaseScript)ZeppelinTurretBase.GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).EnemyZeppelinTurretStop();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).EnemyZeppelinTurretBaseStop();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).EnemyZeppelinTurretStop();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).EnemyZeppelinRocketBaseStop();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).EnemyZeppelinRocketHolderStop();
        // Because stopMoving is also set, this flag does not make it fall. It only stops normal
        // speed keeping once StartMoving clears stopMoving and sets this flag back to 0.
        ZeppelinShotdown = 1;
        BoxCollider[] notAllColliders = gameObject.GetComponents<BoxCollider>();
        for (int i = 0; i < notAllColliders.Length; i++)
        {
            var boxCollider = notAllColliders[i];
            boxCollider.enabled = false;
        }
    }

    /// <summary>
    /// Works like Rebirth, but keeps the current x, so the zeppelin resumes from where StopMoving
    /// froze it. stopMoving must be cleared, or FixedUpdate stays idle.
    /// </summary>
    public virtual void StartMoving()
    {
        stopMoving = 0;
        // AngleUp starts with no delay here, and ZRotation is set to 0 further down in this
        // method.
        InvokeRepeating("AngleUp", 0, 0.05f);
        ZeppelinShotdown = 0;
        ((Animation)PropelerAnim.GetComponent(typeof(Animation))).Play();
        ((enemyZeppelinTurretBaseScript)ZeppelinTurretBase.GetComponent(typeof(enemyZeppelinTurretBaseScript))).EnemyZeppelinTurretBaseStart();
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).EnemyZeppelinTurretStart();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).EnemyZeppelinTurretBaseStart();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).EnemyZeppelinTurretStart();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).EnemyZeppelinRocketBaseStart();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).EnemyZeppelinRocketHolderStart();
        Fire1Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire2Anim.GetComponent<ParticleEmitter>().emit = false;
        Fire1Anim.GetComponent<ParticleEmitter>().ClearParticles();
        Fire2Anim.GetComponent<ParticleEmitter>().ClearParticles();

        ZRotation = 0;
        Quaternion transRot = transform.rotation;
        Vector3 euler = transRot.eulerAngles;
        euler.z = 0;
        transRot.eulerAngles = euler;
        transform.rotation = transRot;
        Quaternion TempRotation = transform.rotation;
        Vector3 euler1 = TempRotation.eulerAngles;
        euler1.y = 0;
        TempRotation.eulerAngles = euler1;
        transform.rotation = TempRotation;
        Quaternion currentRotation = transform.rotation;
        Vector3 euler2 = currentRotation.eulerAngles;
        euler2.x = 0;
        currentRotation.eulerAngles = euler2;
        transform.rotation = currentRotation;
        // Same height choice as in Rebirth: a whole number from 25 to 29.
        int y = Random.Range(25, 30);
        transform.position = new Vector3(transform.position.x, y, transform.position.z);
        SpeedX = 0.03f;
        BoxCollider[] notAllColliders = gameObject.GetComponents<BoxCollider>();
        for (int i = 0; i < notAllColliders.Length; i++)
        {
            var boxCollider = notAllColliders[i];
            boxCollider.enabled = true;
        }
    }

    /// <summary>
    /// Puts UpgradeLevel back to 0 and applies the same layout as Upgrade uses below level 7. Both
    /// guns and the rocket base are also told to restart their own upgrade state.
    /// </summary>
    public virtual void ResetUpgrade()
    {
        UpgradeLevel = 0;
        ((enemyZeppelinTurretGunScript)ZeppelinTurretGun.GetComponent(typeof(enemyZeppelinTurretGunScript))).RestartUpgrade();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).RestartUpgrade();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).RestartUpgrade();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).RestartUpgrade();
        ((enemyZeppelinTurretBaseScript1)ZeppelinTurretBase1.GetComponent(typeof(enemyZeppelinTurretBaseScript1))).Aktiven();
        ((enemyZeppelinTurretGunScript1)ZeppelinTurretGun1.GetComponent(typeof(enemyZeppelinTurretGunScript1))).Aktiven();
        ((EnemyZeppelinRocketBaseScript)ZeppelinRocketBase.GetComponent(typeof(EnemyZeppelinRocketBaseScript))).Neaktiven();
        ((EnemyZeppelinRocketHolderScript)ZeppelinRocketHolder.GetComponent(typeof(EnemyZeppelinRocketHolderScript))).Neaktiven();
        ((EnemyZeppelinRocket1Script)ZeppelinRocket1.GetComponent(typeof(EnemyZeppelinRocket1Script))).Neaktiven();
        ((EnemyZeppelinRocket2Script)ZeppelinRocket2.GetComponent(typeof(EnemyZeppelinRocket2Script))).Neaktiven();
        ((ZeppelinRocketTrackerScript)EnemyZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).Neaktiven();
    }

    /// <summary>
    /// The argument arrives as object and is unboxed to a float by the Boo runtime helper. The new
    /// factor takes effect in FixedUpdate from the next step.
    /// </summary>
    public virtual void LetaloSpeedLevelSet(object LetaloSpeedLevel)
    {
        LetaloSpeedUpgrade = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(LetaloSpeedLevel);
    }

    public virtual void Main()
    {
    }
}
