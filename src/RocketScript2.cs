/*
 * Flies one rocket that is kept in the plane z = 11. Launch gives it a short sideways push off
 * rocketHolder2, Thrust runs 0.1 s later to fix a flight direction toward SecondaryPointer and
 * start the exhaust, and Vrnitev runs one second after Thrust to put it back on the holder. While
 * field a is 1, FixedUpdate accelerates the rocket on each physics step, either straight along
 * direction or, when a lock flag is set and d and e are 1, toward that target. Update casts a ray
 * ahead each frame, and when a known object lies within 0.6 units it spawns the explosion, reports
 * the hit and sets a to 0. Outside callers set and clear the lock flags through the Target…On,
 * …Locked, …ShotDown and TargetDestroyed methods.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class RocketScript2 : MonoBehaviour
{
    private Ray ray;
    private RaycastHit rayCastHit;
    /// <summary>
    /// Flight vector shared by Update's raycast and FixedUpdate's force. Thrust sets it toward the
    /// aim point, and FixedUpdate overwrites it on every homing step, so after a lock is cleared in
    /// flight the rocket keeps pushing along the last homing vector.
    /// </summary>
    public Vector3 direction;
    public Vector3 direction1;
    public GameObject Kamera;
    public GameObject SecondaryPointer;
    /// <summary>
    /// Flight state. Thrust sets it to 1, and an impact or Vrnitev sets it to 0. Update and
    /// FixedUpdate act only while it is 1, and Launch acts only while it is 0.
    /// </summary>
    public int a;
    public int b;
    public int c;
    /// <summary>
    /// Set to 1 by Thrust and to 0 by Vrnitev. FixedUpdate steers toward a locked target only while
    /// this and e are both 1.
    /// </summary>
    public int d;
    /// <summary>
    /// Set to 1 by every lock method and to 0 by TargetDestroyed. The …ShotDown methods leave it
    /// unchanged.
    /// </summary>
    public int e;
    public int f;
    public Transform explosion;
    public GameObject rocketHolder2;
    public GameObject weapon1;
    public GameObject PogonDim2;
    public GameObject RocketExplosion2;
    public GameObject target;
    public GameObject Enemy1;
    public GameObject CrosshairTracker;
    public GameObject CrosshairTrackerS;
    /// <summary>
    /// Rocket x recorded when Thrust runs.
    /// </summary>
    public float LaunchPositionX;
    public GameObject EnemyTruck;
    public GameObject EnemyWhiteTruck;
    public GameObject EnemyZeppelin;
    public GameObject EnemyFlakCannon;
    public GameObject EnemyFlakCannonPrimary;
    /// <summary>
    /// Lock flags, each 0 or 1. Every lock method sets exactly one of them to 1 and the rest to 0,
    /// so FixedUpdate normally runs at most one of its homing blocks.
    /// </summary>
    public int EnemyPlane1IsLocked;
    public int EnemyTruckIsLocked;
    public int EnemyWhiteTruckIsLocked;
    public int EnemyZeppelinIsLocked;
    public int EnemyFlakCannonIsLocked;
    public int ShootingDown;
    /// <summary>
    /// 6 for straight flight and 2 while homing. The homing vector is already 5 times the distance
    /// to the target, so the smaller factor still gives a strong pull.
    /// </summary>
    public float ForceMultiplier;
    /// <summary>
    /// Code passed to Weapon1.RocketHitEnemy for the object struck: 1 Enemy1, 2 EnemyZeppelin, 3
    /// EnemyTruck, 4 EnemyWhiteTruck, 5 EnemyFlakCannon, and 6 to 12 for the named buildings.
    /// </summary>
    public int HitNr;
    public GameObject BombManager;
    /// <summary>
    /// 1 from Launch until Vrnitev returns the rocket. CheckRender hides the rocket only while this
    /// is 0.
    /// </summary>
    public int ShotTaken;
    public GameObject GooseMain;
    public GameObject Goose1;
    public GameObject Goose2;
    public AudioSource RocketLaunchAudio;
    
    /// <summary>
    /// Does nothing while a is 1, that is, from Thrust until an impact or Vrnitev.
    /// </summary>
    public virtual void Launch()
    {
        if (a == 0)
        {
            ShotTaken = 1;
            GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
            // Base sideways speed is 3 along local -x. It grows by a quarter of the height the
            // holder sits above the pointer: holder y 5 and pointer y 1 give diff 4 and mult -3 -
            // 4*2/8 = -4. A pointer at or above the holder leaves it at -3.
            float mult = -3;
            var diff = rocketHolder2.transform.position.y - SecondaryPointer.transform.position.y;
            if (diff > 0) {
                mult -= diff * 2 / 8;
            }
            // Converts the local vector (mult, 0, 0) to world space, so the push follows the
            // rocket's current rotation.
            var vel = transform.TransformDirection(mult, 0, 0);
            GetComponent<Rigidbody>().velocity = vel;
            // Detaching lets the rocket move freely. Vrnitev re-parents it later.
            transform.parent = null;
            // Thrust runs 0.1 s later, so for that time the rocket drifts off the holder on this
            // initial velocity.
            Invoke("Thrust", 0.1f);
            transform.GetComponent<Renderer>().enabled = true;
        }
    }
    
    /// <summary>
    /// Called by Launch through Invoke. Starts powered flight by zeroing the drift velocity,
    /// switching on the exhaust, fixing direction and scheduling the return.
    /// </summary>
    public virtual void Thrust()
    {
        // Started here and stopped by every impact branch.
        RocketLaunchAudio.Play();
        GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
        PogonDim2.GetComponent<ParticleEmitter>().emit = true;
        // The exhaust emitter is placed at the rocket's origin only here. Nothing in this class
        // moves it again.
        PogonDim2.transform.position = transform.TransformPoint(0, 0, 0);
        transform.GetComponent<Renderer>().enabled = true;
        a = 1;
        c = 0;
        // Scheduled unconditionally, so Vrnitev runs one second later even if the rocket has
        // already exploded, including in the immediate ground case below.
        Invoke("Vrnitev", 1);
        LaunchPositionX = transform.position.x;
        // The pointer and the rocket are both flattened to z = 11, so the aim is worked out in
        // that plane only.
        var pointerPosition = SecondaryPointer.transform.position;
        pointerPosition.z = 11;
        var rocketPosition = transform.position;
        rocketPosition.z = 11;
        
        // Extends the line from the rocket through the pointer to a point 10 units to the right of
        // the rocket, with y rising by the slope times 10. With the rocket at (0, 2) and the
        // pointer at (5, 4), the slope is 0.4 and the aim point is (10, 6, 11). The aim x always
        // lies to the right, even when the pointer is to the left. If both x values are equal, the
        // float division gives infinity or NaN.
        var aimPoint = new Vector3(rocketPosition.x+10, (pointerPosition.y-rocketPosition.y)*10/(pointerPosition.x-rocketPosition.x)+rocketPosition.y, 11);
        // Taken before the rocket is moved onto z = 11, so the z part of direction is 11 minus the
        // rocket's z at this moment.
        direction = aimPoint - transform.position;
        var pos = transform.position;
        pos.z = 11;
        transform.position = pos;
        c = 1;
        d = 1;
        // A rocket at or below height 0.9 at this point explodes at once as a grass hit. Because a
        // returns to 0, FixedUpdate never pushes it, but the Vrnitev already scheduled still
        // returns it.
        if (transform.position.y <= 0.9f)
        {
            PogonDim2.GetComponent<ParticleEmitter>().emit = false;
            GetComponent<Renderer>().enabled = false;
            // Passing the prefab's Transform makes Instantiate return a Transform, which this cast
            // relies on.
            var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, transform.position, Quaternion.identity);
            explosionTransform.GetComponent<RocketExplosionScript>().GrassHit();
            a = 0;
            b = 1;
            RocketLaunchAudio.Stop();
        }
    }

    /// <summary>
    /// Checks for impacts once per frame while the rocket is flying.
    /// </summary>
    public virtual void Update()
    {
        if (a == 1)
        {
            var position = transform.position;
            position.z = 11;
            
            // The ray starts on the z = 11 plane and follows direction with no length limit. Only
            // a hit at most 0.6 units away counts, so the rocket explodes once the nearest object
            // ahead is that close.
            if (Physics.Raycast(position, direction, out RaycastHit hit))
            {
                // Ground impact. The explosion is told GrassHit, nothing is reported to Weapon1,
                // and d and e are left unchanged.
                if (hit.transform.name == "grass" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        explosionTransform.GetComponent<RocketExplosionScript>().GrassHit();
                        a = 0;
                        b = 1;
                        RocketLaunchAudio.Stop();
                    }
                }

                if (hit.transform.name == "Enemy1" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        // The explosion is parented to the Enemy1 field object rather than to
                        // hit.transform, so it moves with that object afterwards.
                        explosionTransform.transform.parent = Enemy1.transform;
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 1;
                        // Reports the impact to Weapon1 with the code just stored in HitNr.
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "EnemyTruck" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        explosionTransform.transform.parent = EnemyTruck.transform;
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 3;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "EnemyZeppelin" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        // The explosion is placed 1 unit to the right of the contact point. hit is
                        // a local copy, so only this spawn position changes.
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        explosionTransform.transform.parent = EnemyZeppelin.transform;
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 2;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "EnemyFlakCannon" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        explosionTransform.transform.parent = EnemyFlakCannon.transform;
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 5;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "EnemyWhiteTruck" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        var explosionTransform = (Transform) Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        explosionTransform.transform.parent = EnemyWhiteTruck.transform;
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 4;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                // The building branches from here through Factory3 share one pattern: the
                // explosion is shifted 1 unit right and left unparented, and Weapon1 receives
                // codes 6 to 12.
                if (hit.transform.name == "Airport" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 6;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "Armory" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 7;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "TankGarage" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 8;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "FuelStorage" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 9;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "Factory1" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 10;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "Factory2" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 11;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                if (hit.transform.name == "Factory3" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        HitNr = 12;
                        weapon1.GetComponent<Weapon1>().RocketHitEnemy(HitNr);
                        RocketLaunchAudio.Stop();
                    }
                }
                // A goose impact calls Hit on the goose struck, then on each other goose within 1
                // unit of the rocket, with the rocket's position taken at z = 10. The distance is
                // measured in 3D, so a goose away from z = 10 must be that much closer in x and y.
                // Goose impacts call RocketExplosionSound instead of RocketHitEnemy.
                if (hit.transform.name == "GooseMain" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        GooseMain.GetComponent<GooseMainScript>().Hit();
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), Goose1.transform.position) <= 1)
                        {
                            Goose1.GetComponent<Goose1MainScript>().Hit();
                        }
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), Goose2.transform.position) <= 1)
                        {
                            Goose2.GetComponent<Goose2MainScript>().Hit();
                        }
                        RocketLaunchAudio.Stop();
                        weapon1.GetComponent<Weapon1>().RocketExplosionSound();
                        
                    }
                }
                // Same splash rule as the GooseMain branch, with Goose1 as the goose struck.
                if (hit.transform.name == "Goose1" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        Goose1.GetComponent<Goose1MainScript>().Hit();
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), GooseMain.transform.position) <= 1)
                        {
                            GooseMain.GetComponent<GooseMainScript>().Hit();
                        }
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), Goose2.transform.position) <= 1)
                        {
                            Goose2.GetComponent<Goose2MainScript>().Hit();
                        }
                        RocketLaunchAudio.Stop();
                        weapon1.GetComponent<Weapon1>().RocketExplosionSound();
                    }
                }
                // Same splash rule, with Goose2 as the goose struck.
                if (hit.transform.name == "Goose2" && !(hit.distance > 0.6f))
                {
                    if (a == 1)
                    {
                        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
                        GetComponent<Renderer>().enabled = false;
                        var shiftedPoint = hit.point;
                        shiftedPoint.x = hit.point.x + 1;
                        hit.point = shiftedPoint;
                        Instantiate(explosion.gameObject.transform, hit.point, Quaternion.identity);
                        d = 1;
                        e = 1;
                        a = 0;
                        b = 1;
                        Goose2.GetComponent<Goose2MainScript>().Hit();
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), GooseMain.transform.position) <= 1)
                        {
                            GooseMain.GetComponent<GooseMainScript>().Hit();
                        }
                        if (Vector3.Distance(new Vector3(transform.position.x, transform.position.y, 10), Goose1.transform.position) <= 1)
                        {
                            Goose1.GetComponent<Goose1MainScript>().Hit();
                        }
                        RocketLaunchAudio.Stop();
                        weapon1.GetComponent<Weapon1>().RocketExplosionSound();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pushes the rocket on each physics step while a is 1. ForceMode.Acceleration ignores the
    /// rigidbody's mass.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (a == 1)
        {
            // Homing block. The push starts at 6 times direction. When d and e are both 1, which
            // normally holds right after Thrust, direction is recomputed toward the target on the
            // z = 11 plane and scaled by 5. The rocket then turns 10% of the way toward the target
            // each step, and the factor drops to 2. For a target 4 units to the right, direction
            // becomes (20, 0, 0) and the acceleration 40.
            if (EnemyPlane1IsLocked == 1)
            {
                ForceMultiplier = 6;
                b = 0;
                if (d == 1 && e == 1)
                {
                    var targetTransform = Enemy1.transform;
                    var x = targetTransform.position.x;
                    var y = targetTransform.position.y;
                    direction = 5 * (new Vector3(x, y, 11) - transform.position);
                    // World +z is used as the up hint for the rotation.
                    var lookRotation = Quaternion.LookRotation(direction, new Vector3(0, 0, 1));
                    transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, 0.1f);
                    ForceMultiplier = 2;
                }
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
            // This block aims 1 unit left of the truck's x. The zeppelin and white-truck blocks
            // use the same offset, while the plane and flak-cannon blocks aim at the target's own
            // x.
            if (EnemyTruckIsLocked == 1)
            {
                ForceMultiplier = 6;
                b = 0;
                if (d == 1 && e == 1)
                {
                    var targetTransform = EnemyTruck.transform;
                    var x = targetTransform.position.x - 1;
                    var y = targetTransform.position.y;
                    direction = 5 * (new Vector3(x, y, 11) - transform.position);
                    var lookRotation = Quaternion.LookRotation(direction, new Vector3(0, 0, 1));
                    transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, 0.1f);
                    ForceMultiplier = 2;
                }
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
            if (EnemyZeppelinIsLocked == 1)
            {
                ForceMultiplier = 6;
                b = 0;
                if (d == 1 && e == 1)
                {
                    var targetTransform = EnemyZeppelin.transform;
                    var x = targetTransform.position.x - 1;
                    var y = targetTransform.position.y;
                    direction = 5 * (new Vector3(x, y, 11) - transform.position);
                    var lookRotation = Quaternion.LookRotation(direction, new Vector3(0, 0, 1));
                    transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, 0.1f);
                    ForceMultiplier = 2;
                }
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
            if (EnemyFlakCannonIsLocked == 1)
            {
                ForceMultiplier = 6;
                b = 0;
                if (d == 1 && e == 1)
                {
                    var targetTransform = EnemyFlakCannon.transform;
                    var x = targetTransform.position.x;
                    var y = targetTransform.position.y;
                    direction = 5 * (new Vector3(x, y, 11) - transform.position);
                    var lookRotation = Quaternion.LookRotation(direction, new Vector3(0, 0, 1));
                    transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, 0.1f);
                    ForceMultiplier = 2;
                }
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
            if (EnemyWhiteTruckIsLocked == 1)
            {
                ForceMultiplier = 6;
                b = 0;
                if (d == 1 && e == 1)
                {
                    Transform targetTransform = EnemyWhiteTruck.transform;
                    var x = targetTransform.position.x - 1;
                    var y = targetTransform.position.y;
                    direction = 5 * (new Vector3(x, y, 11) - transform.position);
                    var lookRotation = Quaternion.LookRotation(direction, new Vector3(0, 0, 1));
                    transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, 0.1f);
                    ForceMultiplier = 2;
                }
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
            // With no lock set, the rocket is pushed along whatever direction holds: the aim
            // vector from Thrust, or the last homing vector if a lock was dropped in flight.
            if (EnemyTruckIsLocked == 0 && EnemyPlane1IsLocked == 0 && EnemyZeppelinIsLocked == 0 && EnemyFlakCannonIsLocked == 0 && EnemyWhiteTruckIsLocked == 0)
            {
                ForceMultiplier = 6;
                b = 0;
                GetComponent<Rigidbody>().AddForce(ForceMultiplier * direction, ForceMode.Acceleration);
            }
        }
    }
    
    /// <summary>
    /// Invoked one second after Thrust. Ends flight and puts the rocket back on its holder whether
    /// or not it hit anything.
    /// </summary>
    public virtual void Vrnitev()
    {
        PogonDim2.GetComponent<ParticleEmitter>().emit = false;
        a = 0;
        d = 0;
        ShootingDown = 0;
        // Zeroing velocity before re-parenting keeps the rocket from carrying its flight speed
        // once it is back on the holder.
        GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
        transform.parent = rocketHolder2.transform;
        transform.localPosition = new Vector3(0, 0, 0);
        transform.rotation = rocketHolder2.transform.rotation;
        // Tells BombManagerScript.RocketRender2 that the rocket is back. The renderer is not
        // touched here; CheckRender hides it only once ShotTaken is 0.
        BombManager.GetComponent<BombManagerScript>().RocketRender2();
        ShotTaken = 0;
    }

    /// <summary>
    /// TargetPlaneOn sets the same state as Enemy1Locked, and each other …On method matches its
    /// …Locked partner: e becomes 1 and only the chosen lock flag is 1.
    /// </summary>
    public virtual void TargetPlaneOn()
    {
        e = 1;
        EnemyTruckIsLocked = 0;
        EnemyPlane1IsLocked = 1;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void TargetTruckOn()
    {
        e = 1;
        EnemyZeppelinIsLocked = 0;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 1;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void TargetZeppelinOn()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 1;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void TargetFlakCannonOn()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 1;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void TargetWhiteTruckOn()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 1;
    }
    /// <summary>
    /// Clears every lock flag and e, so FixedUpdate falls back to the unlocked push.
    /// </summary>
    public virtual void TargetDestroyed()
    {
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
        e = 0;
    }
    /// <summary>
    /// Sets f and b to 1. While the rocket flies, FixedUpdate sets b back to 0 on its next step.
    /// </summary>
    public virtual void ManualControl()
    {
        f = 1;
        b = 1;
    }
    /// <summary>
    /// Clears only the plane flag and leaves e at 1. With no other lock set, FixedUpdate switches
    /// to the unlocked push along the last direction. The other …ShotDown methods work the same way
    /// for their own flags.
    /// </summary>
    public virtual void Enemy1ShotDown() => EnemyPlane1IsLocked = 0;
    public virtual void Enemy1Locked()
    {
        e = 1;
        EnemyTruckIsLocked = 0;
        EnemyPlane1IsLocked = 1;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void EnemyZeppelinShotDown() => EnemyZeppelinIsLocked = 0;
    public virtual void EnemyZeppelinLocked()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 1;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void EnemyTruckShotDown() => EnemyTruckIsLocked = 0;
    public virtual void EnemyTruckLocked()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 1;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 0;
    }
    public virtual void EnemyWhiteTruckShotDown() => EnemyWhiteTruckIsLocked = 0;
    public virtual void EnemyWhiteTruckLocked()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 0;
        EnemyWhiteTruckIsLocked = 1;
    }
    public virtual void EnemyFlakCannonShotDown() => EnemyFlakCannonIsLocked = 0;
    public virtual void EnemyFlakCannonLocked()
    {
        e = 1;
        EnemyPlane1IsLocked = 0;
        EnemyTruckIsLocked = 0;
        EnemyZeppelinIsLocked = 0;
        EnemyFlakCannonIsLocked = 1;
        EnemyWhiteTruckIsLocked = 0;
    }

    /// <summary>
    /// Hides the rocket only when no shot is in progress. During a shot the renderer is left alone.
    /// </summary>
    public virtual void CheckRender()
    {
        if (ShotTaken == 0)
        {
            transform.transform.GetComponent<Renderer>().enabled = false;
        }
    }

    public virtual void Main()
    {
    }
}
