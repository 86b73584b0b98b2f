/*
 * Flies the player's plane and runs its crash, shot-down, out-of-fuel and end-of-game sequences.
 * Once the plane passes x = 2, ManualControl sets flag b, and from then on Update turns the plane
 * to face a target pointer while FixedUpdate moves it toward that pointer. That target is
 * SecondaryPointer normally and OutOfFuelPointer once OutOfFuel1 is 1 or 2. The integer flags hold
 * state shared across methods: b, OutOfFuel1, OnlyOnce, OnlyOnceStart, PlaneDestroyed,
 * CannotShotdown and endOfGameReached. X and Z build the up vector used for facing. Timed steps
 * are scheduled with Invoke and InvokeRepeating by method-name strings, so renaming any of those
 * methods silently stops them from running.
 */
using UnityEngine;

[System.Serializable]
public class LetaloScript : MonoBehaviour
{
    /// <summary>
    /// Normal steering target: FixedUpdate moves the plane toward it, Update faces it, and
    /// collisions shove it to knock the plane off course.
    /// </summary>
    public GameObject SecondaryPointer;
    /// <summary>
    /// Refreshed from SecondaryPointer by Update while the plane steers normally, then read by
    /// FixedUpdate's OutOfFuel1 == 0 movement branch.
    /// </summary>
    public Transform SecondaryPointerTransform;

    /// <summary>
    /// Moved each FixedUpdate by the same x offset the plane actually travelled, and by its y
    /// offset while the plane is between heights 4 and 33.
    /// </summary>
    public GameObject primaryPointer;

    /// <summary>
    /// Target used instead of SecondaryPointer once OutOfFuel1 is 1 (fuel gone) or 2 (shot down).
    /// </summary>
    public GameObject OutOfFuelPointer;

    public GameObject PlayerStats;

    public Vector3 PP;
    public Vector3 OOF;
    /// <summary>
    /// Flight-active flag: 1 from ManualControl until Stop. Update's facing logic and FixedUpdate's
    /// movement both require it.
    /// </summary>
    public int a = 0;
    public int b = 0;
    /// <summary>
    /// X and Z are the x and z parts of the up vector handed to Quaternion.LookRotation in Update,
    /// starting at (0, 0, 1). Shifting weight from Z to X rolls the plane about its direction of
    /// travel.
    /// </summary>
    public float X = 0;
    public float Z = 1;
    /// <summary>
    /// c is set to 1 by LookChange and starts the X/Z drift in FixedUpdate. d is a latch that stays
    /// 1 once X has passed 1, which ends that drift.
    /// </summary>
    public int c = 0;
    public int d = 0;
    /// <summary>
    /// Latch for the reverse X/Z drift while out of fuel. It stays 1 once X drops below 0.
    /// </summary>
    public int e = 0;

    public GameObject propeler1;

    /// <summary>
    /// Playback speed of the "Propeler" animation clip, changed by spool-up, spin-down and
    /// PropelerGliding.
    /// </summary>
    public float PropelerSpeed = 0.3f;
    /// <summary>
    /// Latch set once PropelerSpeed reaches 1 during spool-up, so the ramp in FixedUpdate runs only
    /// once.
    /// </summary>
    public int TopSpeed = 0;

    public int PropelerStopped = 0;
    
    public GameObject MainCamera;

    /// <summary>
    /// Clip speed captured in Start before PropelerSpeed overrides it. Stop writes it back.
    /// </summary>
    public float CachedPropelerSpeed;

    public GameObject LetaloBody;
    public GameObject LetaloBodyFront;
    public GameObject LetaloBodyBack;
    /// <summary>
    /// Speed of the "LetaloShotDown" clip. It is ramped by PropAndLetaloSpin and zeroed on crash.
    /// </summary>
    public float LetaloSpinSpeed;

    public float PropelerSpinSpeed = 1;

    /// <summary>
    /// Flight mode: 0 is normal, 1 is out of fuel (set by OutOfFuel), and 2 is shot down (set by
    /// ShotDown). NotOutOfFuel returns it to 0.
    /// </summary>
    public int OutOfFuel1 = 0;
    
    public GameObject Fire1;
    public GameObject Fire2;

    public float FireZ = 0;
    public float FireY = 0;
    
    public GameObject Smoke;
    public GameObject BackSmoke;
    
    public GameObject FireExplosion1;
    public GameObject FireExplosion2;

    public GameObject impactFlare;

    /// <summary>
    /// Latch so the ground-impact branch in FixedUpdate runs once. NotOutOfFuel clears it.
    /// </summary>
    public int OnlyOnce = 0;
    
    /// <summary>
    /// Latch so ManualControl is started only once per Start, when the plane first passes x = 2.
    /// </summary>
    public int OnlyOnceStart = 0;
    
    /// <summary>
    /// Set by Finished. While it is 1, FixedUpdate and OnTriggerEnter do nothing.
    /// </summary>
    public int PlaneDestroyed = 0;
    
    public GameObject explosion;
    public GameObject explosion1;
    
    public GameObject EnemyFlakCannon;
    public GameObject EnemyFlakCannonHealthIndicator;
    public GameObject Enemy1HealthIndicator;
    public GameObject EnemyTruckHealthIndicator;
    public GameObject EnemyWhiteTruckHealthIndicator;
    
    public GameObject Airport;
    public GameObject Armory;
    public GameObject FuelStorage;
    public GameObject TankGarage;
    public GameObject Factory1;
    public GameObject Factory2;
    public GameObject Factory3;
    public GameObject AirportHealthIndicator;
    public GameObject ArmoryHealthIndicator;
    public GameObject FuelStorageHealthIndicator;
    public GameObject TankGarageHealthIndicator;
    public GameObject Factory1HealthIndicator;
    public GameObject Factory2HealthIndicator;
    public GameObject Factory3HealthIndicator;

    /// <summary>
    /// Set by EndOfGameReached. It stops Update's facing logic and makes FixedUpdate ease X and Z
    /// back to (0, 1).
    /// </summary>
    public int endOfGameReached = 0;

    public GameObject EndGameSecondaryPointer;

    public GameObject EndGameLetalo;

    public int autoPilot = 0;
    /// <summary>
    /// Multiplier on the 0.1-unit per-fixed-step movement. SpeedUp raises it toward MaxSpeed, and
    /// the out-of-fuel and shot-down branches lower it toward 1.
    /// </summary>
    public float XSpeedLetalo = 1;

    /// <summary>
    /// Cap for SpeedUp, set through LetaloSpeedLevelSet.
    /// </summary>
    public float MaxSpeed = 1;

    public GameObject EnemyPlaneDirection;

    public float LetaloSpeedUpgrade = 1;

    public GameObject CanvasControl;

    public GameObject BombManager;

    /// <summary>
    /// Set to 1 after ground impact so later ShotDown calls are ignored. Start clears it.
    /// </summary>
    public int CannotShotdown = 0;

    public GameObject weapon1;
    
    public AudioSource PropSound;
    public AudioSource PropMidSound;

    public AudioSource PropOutOfFuelSound;

    public GameObject RicochetAudio;

    public AudioSource PlaneCrashSound;

    public AudioSource crackingFire;

    public AudioSource EndTheme;

    public AudioSource AlarmAudio;

    public AudioSource LowFuelAudioSource;
    
    /// <summary>
    /// Puts the plane back in its flying state and undoes what the crash branch, FireExplosion and
    /// ShotDown change. It clears particles, resets rotations, reattaches the back half, restores
    /// emitter settings and stops the end audio.
    /// </summary>
    public void Start() 
    {
        CannotShotdown = 0;

        // Turning emission off alone would leave existing particles on screen, so each emitter is
        // also cleared.
        Fire1.particleEmitter.emit = false;
        Fire1.particleEmitter.ClearParticles();
        Fire2.particleEmitter.emit = false;
        Fire2.particleEmitter.ClearParticles();
        Smoke.particleEmitter.emit = false;
        Smoke.particleEmitter.ClearParticles();
        BackSmoke.particleEmitter.emit = false;
        BackSmoke.particleEmitter.ClearParticles();

        ((EndGameSecondaryPointerScript)EndGameSecondaryPointer.GetComponent(typeof(EndGameSecondaryPointerScript))).Restart ();

        PlaneDestroyed = 0;

        LetaloBody.animation.Stop("EndAnimationRotation");

        // Euler angles are edited on a copy of the rotation and written back, because Transform
        // rotations cannot be changed component by component. This pass zeroes the yaw left over
        // from the "EndAnimationRotation" clip.
        Quaternion bodyRot = LetaloBody.transform.localRotation;
        Vector3 bodyAngle = bodyRot.eulerAngles;
        bodyAngle.y = 0;
        bodyRot.eulerAngles = bodyAngle;
        LetaloBody.transform.localRotation = bodyRot;

        // The clip's current speed is saved before the override so that Stop can restore it.
        CachedPropelerSpeed = propeler1.animation["Propeler"].speed;
        propeler1.animation["Propeler"].speed = PropelerSpeed;
        propeler1.animation.Play();

        // The rotation is read back after the yaw write, so the roll of 270 is applied on top of a
        // zeroed yaw.
        bodyRot = LetaloBody.transform.localRotation;
        bodyAngle = bodyRot.eulerAngles;
        bodyAngle.z = 270;
        bodyRot.eulerAngles = bodyAngle;
        LetaloBody.transform.localRotation = bodyRot;

        // These restore the trailing-flame settings that the crash branch raises to 120/80
        // emission and size 0.3. The velocities also undo the upward drift set by FireExplosion.
        Fire1.particleEmitter.maxEmission = 30;
        Fire1.particleEmitter.minEmission = 30;
        Fire1.particleEmitter.maxSize = 0.1f;
        Fire1.particleEmitter.minSize = 0.1f;
        Vector3 velocity = Fire1.particleEmitter.localVelocity;
        velocity.z = -1.75f;
        Fire1.particleEmitter.localVelocity = velocity;
        velocity = Fire1.particleEmitter.worldVelocity;
        velocity.y = 0;
        Fire1.particleEmitter.worldVelocity = velocity;

        Fire2.particleEmitter.maxEmission = 30;
        Fire2.particleEmitter.minEmission = 30;
        Fire2.particleEmitter.maxSize = 0.2f;
        Fire2.particleEmitter.minSize = 0.1f;
        velocity = Fire2.particleEmitter.localVelocity;
        velocity.z = -1.75f;
        Fire2.particleEmitter.localVelocity = velocity;
        velocity = Fire2.particleEmitter.worldVelocity;
        velocity.y = 0;
        Fire2.particleEmitter.worldVelocity = velocity;
        
        velocity = Smoke.particleEmitter.localVelocity;
        velocity.z = -1;
        Smoke.particleEmitter.localVelocity = velocity;
        velocity = Smoke.particleEmitter.worldVelocity;
        velocity.y = 0;
        Smoke.particleEmitter.worldVelocity = velocity;
        
        // Undoes ShotDown: the back half's velocity is cleared and it is reparented under the body
        // at zero local offset and rotation, so it follows the plane again.
        LetaloBodyBack.GetComponent<Rigidbody> ().velocity = new Vector3(0,0,0);
        LetaloBodyBack.transform.parent = LetaloBody.transform;
        LetaloBodyBack.transform.localPosition = new Vector3(0,0,0);
        Quaternion backRot = LetaloBodyBack.transform.localRotation;
        backRot.eulerAngles = new Vector3(0,0,0);
        LetaloBodyBack.transform.localRotation = backRot;
        
        // Shows the whole body mesh and hides the two broken halves that ShotDown swaps in.
        LetaloBody.transform.renderer.enabled = true;
        LetaloBodyFront.transform.renderer.enabled = false;
        LetaloBodyBack.transform.renderer.enabled = false;
        
        ((LetaloBackScript)LetaloBodyBack.GetComponent (typeof(LetaloBackScript))).NotAlive ();

        endOfGameReached = 0;

        OnlyOnceStart = 0;

        ((EnemyPlaneDirectionScript)EnemyPlaneDirection.GetComponent (typeof(EnemyPlaneDirectionScript))).LetaloRestart ();

        // Resets the movement multiplier. SpeedUp ramps it again after ManualControl.
        XSpeedLetalo = 1;

        crackingFire.Stop ();

        EndTheme.Stop ();

        // Cancels any pending EndThemeVolume repeat so a fade cannot keep raising the volume after
        // the reset.
        CancelInvoke ("EndThemeVolume");
    }
    
    /// <summary>
    /// Starts a cross-fade from PropSound to PropMidSound: after 2 s, PropTransition runs every 0.2
    /// s. PropSound starts it from 0.5.
    /// </summary>
    public void PropControl() 
    {
        InvokeRepeating ("PropTransition", 2, 0.2f);

        PropMidSound.Play ();

        PropSound.volume = 0.5f;
    }

    /// <summary>
    /// Turns the plane to face its current target each frame. It faces SecondaryPointer while
    /// OutOfFuel1 is 0 or 1 (the plane keeps facing it even while moving toward OutOfFuelPointer in
    /// mode 1) and OutOfFuelPointer once shot down. After the look rotation is built, the roll is
    /// pulled three quarters of the way toward 90 degrees, which damps the roll the up vector (X,
    /// 0, Z) would give.
    /// </summary>
    public void Update()
    {
        if (b == 1 && OutOfFuel1 != 2 && endOfGameReached == 0)
        {
            SecondaryPointerTransform = SecondaryPointer.transform;
            Vector3 difference = SecondaryPointerTransform.position - transform.position;
            Quaternion rotation = Quaternion.LookRotation(difference, new Vector3(X, 0, Z));
            transform.rotation = rotation;
            
            Quaternion localRot = transform.localRotation;
            Vector3 localAngle = localRot.eulerAngles;
            // Example: a roll of 270 becomes 270 + (90 − 270) × 3/4 = 135, and a roll of 0 becomes
            // 67.5. The float operand keeps the 3/4 from being integer-truncated.
            localAngle.z = transform.localRotation.eulerAngles.z + (90 - transform.localRotation.eulerAngles.z)*3/4 ;
            localRot.eulerAngles = localAngle;
            transform.localRotation = localRot;
        }
        
        if (b == 1 && OutOfFuel1 == 2 && endOfGameReached == 0)
        {
            Vector3 difference1 = OutOfFuelPointer.transform.position - transform.position;
            Quaternion rotation = Quaternion.LookRotation(difference1, new Vector3(X, 0, Z));
            transform.rotation = rotation;
            
            Quaternion localRot = transform.localRotation;
            Vector3 localAngle = localRot.eulerAngles;
            localAngle.z = transform.localRotation.eulerAngles.z + (90 - transform.localRotation.eulerAngles.z)*3/4 ;
            localRot.eulerAngles = localAngle;
            transform.localRotation = localRot;
        }
        
    }

    /// <summary>
    /// Each tick lowers PropSound by 0.1 and raises PropMidSound by 0.1. Once the first reaches 0
    /// and the second reaches 0.5, the values are snapped exactly to 0.5 and 0 so float drift does
    /// not linger, and the repeat cancels itself.
    /// </summary>
    public void PropTransition ()
    {
        if (PropSound.volume >= 0)
        {
            PropSound.volume = PropSound.volume - 0.1f;
        }
        if (PropMidSound.volume <= 0.5f)
        {
            PropMidSound.volume = PropMidSound.volume + 0.1f;
        }
        
        if (PropMidSound.volume >= 0.5f && PropSound.volume <= 0)
        {
            CancelInvoke("PropTransition");
            PropMidSound.volume = 0.5f;
            PropSound.volume = 0;
        }
    }
    
    
    /// <summary>
    /// Runs the flight step while PlaneDestroyed is 0. It triggers ManualControl once, handles
    /// ground impact once, spools up the propeller, drifts the up vector, moves toward the target
    /// for the current fuel mode, and pins z to 10. It then halves the x movement, drags
    /// primaryPointer along, and eases the up vector back at game end.
    /// </summary>
    public void FixedUpdate()
    {
        
        if (PlaneDestroyed == 0)
        {
        
            // OnlyOnceStart keeps this from restarting the SpeedUp repeat and the pointer
            // animation on every later step.
            if (transform.position.x > 2 && OnlyOnceStart == 0)
            {
                ManualControl();
                OnlyOnceStart = 1;
            }
            // Ground impact at height 1 or below. OnlyOnce makes the whole sequence run once. It
            // stops the spin repeat, spawns the explosion, enlarges the fire, notifies the camera,
            // pointers, canvas and enemy director, and switches audio to the crash and end theme.
            if (transform.position.y <= 1 && OnlyOnce == 0)
            {
            CancelInvoke ("PropAndLetaloSpin");

                Instantiate(explosion, transform.position, Quaternion.identity);
                ((MainCameraScript)MainCamera.GetComponent (typeof(MainCameraScript))).StopEverything ();
                LetaloBody.animation.Stop();

                ParticleEmitter emitter1 = Fire1.particleEmitter;
                ParticleEmitter emitter2 = Fire2.particleEmitter;

                emitter1.maxEmission = 120;
                emitter1.minEmission = 120;
                emitter1.maxSize = 0.3f;
                emitter1.minSize = 0.3f;

                emitter2.maxEmission = 80;
                emitter2.minEmission = 80;
                emitter2.maxSize = 0.3f;
                emitter2.minSize = 0.3f;

                emitter1.emit = true;
                emitter2.emit = true;

                Smoke.particleEmitter.emit = true;

                FireExplosion();

                LetaloSpinSpeed = 0;

                // This must be set inside the branch, or the next fixed step would spawn another
                // explosion and replay every notification.
                OnlyOnce = 1;

                ((PrimaryPointer)primaryPointer.GetComponent (typeof(PrimaryPointer))).StopShooting ();
                ((SecondaryPointerScript)SecondaryPointer.GetComponent (typeof(SecondaryPointerScript))).RemoveGameBehaviour ();
                ((CanvasControlScript)CanvasControl.GetComponent (typeof(CanvasControlScript))).CanvasGameplayDisabled();
                ((MainCameraScript)MainCamera.GetComponent (typeof(MainCameraScript))).ViewChange(); 
                ((EnemyPlaneDirectionScript)EnemyPlaneDirection.GetComponent (typeof(EnemyPlaneDirectionScript))).LetaloShotDown();

                // Blocks later ShotDown calls, so a crashed plane cannot be switched into the
                // shot-down mode.
                CannotShotdown = 1;

                PropMidSound.volume = 0;

                PropMidSound.Stop ();

                PlaneCrashSound.Play ();

                ((OutOfFuelPointerScript)OutOfFuelPointer.GetComponent (typeof(OutOfFuelPointerScript))).WindStop();

                crackingFire.Play ();

                EndTheme.volume = 1;

                // EndTheme is played half a second later, at full volume.
                Invoke ("EndThemePlay", 0.5f);

                AlarmAudio.Stop ();
            }
        
            // Propeller spool-up. It runs only while flying normally and not yet at top speed.
            // Each step adds 0.02, so from the default 0.3 it reaches 1 after about 35 fixed
            // steps, and then TopSpeed latches.
            if (transform.position.x >= -0.7f && TopSpeed == 0 && PropelerSpeed <= 1 && CannotShotdown == 0 && OutOfFuel1 == 0)
            {
                PropelerSpeed += 0.02f;
                propeler1.animation["Propeler"].speed = PropelerSpeed;
                
                if (PropelerSpeed >= 1)
                {
                    TopSpeed = 1;
                }
            }
        
            // Positions before movement, used below to measure the actual displacement for halving
            // x and for moving primaryPointer.
            float PrevX = transform.position.x;
            float PrevY = transform.position.y;
        
            // Up-vector drift after LookChange: each step adds 0.01 to X while X ≤ 1 and removes
            // 0.01 from Z while Z ≥ 0.1. Once X passes 1, d stays 1 and the drift ends, with X at
            // about 1.01 and Z just under 0.1. Clearing d in the X branch keeps the drift running
            // on the next step.
            if (c == 1 && d == 0)
            {
                d = 1;
                
                if (X <= 1)
                {   
                    X += 0.01f;
                    d = 0;
                }
            
                if (Z >= 0.1f)
                {
                    Z -= 0.01f;
                }
            }
        
            if (b == 1 && OutOfFuel1 == 0) 
            {

                // Step length per fixed update. For example, with XSpeedLetalo 1.5 the plane moves
                // 0.15 units toward the pointer before the x halving below.
                float step = 0.1f * XSpeedLetalo;
                transform.position = Vector3.MoveTowards (transform.position, SecondaryPointerTransform.position, step);
            }
            
            // Out-of-fuel glide. Speed decays by 0.01 per step while above 1, and the plane heads
            // for OutOfFuelPointer. The step is computed before the decay. The e latch mirrors the
            // earlier drift, taking X back down and Z back up toward (0, 1).
            if (b == 1 && OutOfFuel1 == 1) 
            {
                float step = 0.1f * XSpeedLetalo;
                
                if (XSpeedLetalo > 1)
                {
                    XSpeedLetalo -= 0.01f;
                }
                
                transform.position = Vector3.MoveTowards (transform.position, OutOfFuelPointer.transform.position, step);
                
                if (e == 0)
                {
                    e = 1;
                    
                    if (X >= 0)
                    {   
                        X -= 0.01f;
                        e = 0;
                    }
                
                    if (Z <= 1)
                    {
                        Z += 0.01f;
                    }
                }
                
            }
            // Shot down: the same decay as the out-of-fuel branch, and each new speed is also
            // passed to SecondaryPointerScript.SpeedUpgrade.
            if (b == 1 && OutOfFuel1 == 2) 
            {
                float step = 0.1f * XSpeedLetalo;
                if (XSpeedLetalo > 1)
                {
                    XSpeedLetalo -= 0.01f;
                    ((SecondaryPointerScript)SecondaryPointer.GetComponent (typeof(SecondaryPointerScript))).SpeedUpgrade (XSpeedLetalo);
                }
                transform.position = Vector3.MoveTowards (transform.position, OutOfFuelPointer.transform.position, step);
            }
        

            // Pins the plane to the z = 10 plane whatever MoveTowards did.
            transform.position = new Vector3 (transform.position.x,transform.position.y,10);


            // Keeps only half of this step's x travel. For example, PrevX 5 and a post-move x of
            // 5.1 give 5.05.
            float NextX = transform.position.x - ((transform.position.x - PrevX) / 2);
            transform.position = new Vector3 (NextX,transform.position.y,transform.position.z);
        
        
            // primaryPointer follows the plane's y change only while the plane is between heights
            // 4 and 33. The x follow on the next lines runs at any height, because both braces
            // close on the line after this test.
            if (transform.position.y < 33)
            {
                if (transform.position.y > 4)
                {float NextY = primaryPointer.transform.position.y + ((transform.position.y - PrevY));
                    primaryPointer.transform.position = new Vector3(primaryPointer.transform.position.x,NextY,primaryPointer.transform.position.z);}}
                // Uses the already halved x displacement, so the pointer keeps the same x offset
                // from the plane.
                float NextX1 = primaryPointer.transform.position.x + ((transform.position.x - PrevX));
                primaryPointer.transform.position = new Vector3(NextX1,primaryPointer.transform.position.y,primaryPointer.transform.position.z);
        
        
                // At game end, X steps by 0.01 down to 0 and Z up to 1, each clamped, which
                // returns the up vector to (0, 0, 1).
                if (endOfGameReached == 1)
                {
                    if (X > 0)
                    {
                        X -= 0.01f;
                    }
                
                    if (X < 0)
                    {
                        X = 0;
                    }
                
                
                    if (Z < 1)
                    {
                        Z += 0.01f;
                    }
                
                    if (Z > 1)
                    {
                        Z = 1;
                    }
                }
        }
    }
    
    public void EndThemePlay ()
    {
        EndTheme.Play ();
    }
    
    /// <summary>
    /// Raises EndTheme by 0.05 per call. From 0 it reaches 1 after 20 calls, then clamps to 1 and
    /// cancels its own repeat.
    /// </summary>
    public void EndThemeVolume ()
    {
       EndTheme.volume = EndTheme.volume + 0.05f;
        
        
        if (EndTheme.volume >= 1)
        {
            EndTheme.volume = 1;
            CancelInvoke ("EndThemeVolume");
        }
    }
    
    /// <summary>
    /// Fires a short burst from both explosion emitters, which StopFireExplosion turns off 0.1 s
    /// later. It also switches the flames and smoke from trailing backward to rising straight up.
    /// Start restores the trailing velocities.
    /// </summary>
    public void FireExplosion ()
    {
        FireExplosion1.particleEmitter.emit = true;
        FireExplosion2.particleEmitter.emit = true;
        Invoke ("StopFireExplosion", 0.1f);
        Vector3 velocity = Fire1.particleEmitter.localVelocity;
        velocity.z = 0;
        Fire1.particleEmitter.localVelocity = velocity;
        velocity = Fire1.particleEmitter.worldVelocity;
        velocity.y = 1;
        Fire1.particleEmitter.worldVelocity = velocity;
        velocity = Fire2.particleEmitter.localVelocity;
        velocity.z = 0;
        Fire2.particleEmitter.localVelocity = velocity;
        velocity = Fire2.particleEmitter.worldVelocity;
        velocity.y = 1;
        Fire2.particleEmitter.worldVelocity = velocity;
        velocity = Smoke.particleEmitter.localVelocity;
        velocity.z = 0;
        Smoke.particleEmitter.localVelocity = velocity;
        velocity = Smoke.particleEmitter.worldVelocity;
        velocity.y = 1.5f;
        Smoke.particleEmitter.worldVelocity = velocity;
    }
    
    public void StopFireExplosion ()
    {
        FireExplosion1.particleEmitter.emit = false;
        FireExplosion2.particleEmitter.emit = false;
    }

    /// <summary>
    /// Reacts to trigger contacts by exact GameObject name, so renamed objects are not matched.
    /// Names ending in "(Clone)" match copies made with Instantiate. Every contact first moves and
    /// plays the impact flare. Then the matching branch updates health indicators, player stats and
    /// sounds, and may shove SecondaryPointer to throw the plane off course.
    /// </summary>
    public void OnTriggerEnter (Collider other)
    {
        if (PlaneDestroyed == 0)
        {
            impactFlare.transform.position = other.transform.position;
            impactFlare.animation.Play ();

            // Ramming the enemy plane pushes the steering target away vertically by four times the
            // height gap, plus 2 units back. For example, an enemy 0.5 above the plane drops the
            // target by 2.
            if (other.transform.name == "Enemy1")
            {
                ((Enemy1HealthIndicatorScript)Enemy1HealthIndicator.GetComponent (typeof(Enemy1HealthIndicatorScript))).Enemy1Destroyed ();
                Instantiate(explosion1, other.transform.position, Quaternion.identity);
                ((Enemy1Script)other.GetComponent (typeof(Enemy1Script))).Shotdown ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyPlaneBodyHit ();
                float NextY = SecondaryPointer.transform.position.y - ((other.transform.position.y - transform.position.y)*4);
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 2;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).RocketExplosionSound ();
            }
        
        
            // Ground-target rams (trucks and the flak cannon) all push the target 1 up and 3 back,
            // whatever their height.
            if (other.transform.name == "EnemyTruck")
            {
                ((EnemyTruckHealthIndicatorScript)EnemyTruckHealthIndicator.GetComponent (typeof(EnemyTruckHealthIndicatorScript))).EnemyTruckDestroyed ();
                Instantiate(explosion1, other.transform.position, Quaternion.identity);
                ((GroundEnemy1Script)other.GetComponent (typeof(GroundEnemy1Script))).StopTheTruck ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyTruckBodyHit ();
                float NextY = SecondaryPointer.transform.position.y + 1;
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 3;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).RocketExplosionSound ();
            }
        
                    if (other.transform.name == "EnemyWhiteTruck")
            {
                ((EnemyWhiteTruckHealthIndicatorScript)EnemyWhiteTruckHealthIndicator.GetComponent (typeof(EnemyWhiteTruckHealthIndicatorScript))).EnemyWhiteTruckDestroyed ();
                Instantiate(explosion1, other.transform.position, Quaternion.identity);
                ((EnemyWhiteTruckScript)other.GetComponent (typeof(EnemyWhiteTruckScript))).StopTheTruck ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyWhiteTruckBodyHit ();
                float NextY = SecondaryPointer.transform.position.y + 1;
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 3;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).RocketExplosionSound ();
            }
        
            if (other.transform.name == "EnemyFlakCannon")
            {
                ((EnemyFlakCannonHealthIndicatorScript)EnemyFlakCannonHealthIndicator.GetComponent (typeof(EnemyFlakCannonHealthIndicatorScript))).EnemyFlakCannonDestroyed ();
                Instantiate(explosion1, other.transform.position, Quaternion.identity);
                ((EnemyFlakCannonRotationScript)EnemyFlakCannon.GetComponent (typeof(EnemyFlakCannonRotationScript))).Destroy ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyFlakCannonBodyHit ();
                float NextY = SecondaryPointer.transform.position.y + 1;
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 3;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).RocketExplosionSound ();
            }
        
            
        
            // Enemy bullets are hidden rather than destroyed. Only the stat counter and a random
            // ricochet sound follow.
            if (other.transform.name == "BulletTruck(Clone)")
            {
                other.transform.renderer.enabled = false;
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyTruckHit ();
                ((RicochetScript)RicochetAudio.GetComponent (typeof(RicochetScript))).RandomSound ();
                
            }
        
                    if (other.transform.name == "BulletZeppelin(Clone)")
            {
                other.transform.renderer.enabled = false;
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyZeppelinHit ();
                ((RicochetScript)RicochetAudio.GetComponent (typeof(RicochetScript))).RandomSound ();
            }
        
                    if (other.transform.name == "BulletPlane(Clone)")
            {
                other.transform.renderer.enabled = false;
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyPlaneHit ();
                ((RicochetScript)RicochetAudio.GetComponent (typeof(RicochetScript))).RandomSound ();
            }
        
            if (other.transform.name == "FlakCannonShot(Clone)")
            {
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyFlakCannonHit ();
                // Flak shots are retagged instead of hidden.
                other.tag = "FlakShot";
                ((RicochetScript)RicochetAudio.GetComponent (typeof(RicochetScript))).RandomSound ();
            }
            
            
            
            if (other.transform.name == "CityFlakCannonShot(Clone)")
            {
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).EnemyCityFlakCannonHit ();
                other.tag = "CityFlakShot";
                ((RicochetScript)RicochetAudio.GetComponent (typeof(RicochetScript))).RandomSound ();
            }
            
            
            // Buildings: the indicator, the building's own script, PlayerStats.ShotDown and the
            // building explosion sound are called in the same order for every building.
            if (other.transform.name == "Airport")
            {
                ((AirportHealthIndicatorScript)AirportHealthIndicator.GetComponent (typeof(AirportHealthIndicatorScript))).AirportDestroyed ();
                ((AirportScript)Airport.GetComponent (typeof(AirportScript))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
        
            if (other.transform.name == "Armory")
            {
                ((ArmoryHealthIndicatorScript)ArmoryHealthIndicator.GetComponent (typeof(ArmoryHealthIndicatorScript))).ArmoryDestroyed ();
                ((ArmoryScript)Armory.GetComponent (typeof(ArmoryScript))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
            if (other.transform.name == "TankGarage")
            {
                ((TankGarageHealthIndicatorScript)TankGarageHealthIndicator.GetComponent (typeof(TankGarageHealthIndicatorScript))).TankGarageDestroyed ();
                ((TankGarageScript)TankGarage.GetComponent (typeof(TankGarageScript))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
            if (other.transform.name == "FuelStorage")
            {
                ((FuelStorageHealthIndicatorScript)FuelStorageHealthIndicator.GetComponent (typeof(FuelStorageHealthIndicatorScript))).FuelStorageDestroyed ();
                ((FuelStorageScript)FuelStorage.GetComponent (typeof(FuelStorageScript))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
        
            if (other.transform.name == "Factory1")
            {
                ((Factory1HealthIndicatorScript)Factory1HealthIndicator.GetComponent (typeof(Factory1HealthIndicatorScript))).Factory1Destroyed ();
                ((Factory1Script)Factory1.GetComponent (typeof(Factory1Script))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
        
            if (other.transform.name == "Factory2")
            {
                ((Factory2HealthIndicatorScript)Factory2HealthIndicator.GetComponent (typeof(Factory2HealthIndicatorScript))).Factory2Destroyed ();
                ((Factory2Script)Factory2.GetComponent (typeof(Factory2Script))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }
        
            if (other.transform.name == "Factory3")
            {
                ((Factory3HealthIndicatorScript)Factory3HealthIndicator.GetComponent (typeof(Factory3HealthIndicatorScript))).Factory3Destroyed ();
                ((Factory3Script)Factory3.GetComponent (typeof(Factory3Script))).Destroyed ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).ShotDown ();
                ((Weapon1)weapon1.GetComponent  (typeof(Weapon1))).BuildingExplosionSound ();
            }

            // Goose hits push the target away by twice the height gap and 1 unit back. This is a
            // smaller knock than an enemy plane gives.
            if (other.transform.name == "GooseMain")
            {
                float NextY = SecondaryPointer.transform.position.y - ((other.transform.position.y - transform.position.y) * 2);
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 1;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((GooseMainScript)other.GetComponent (typeof(GooseMainScript))).Hit ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).GooseHit ();
            }

            if (other.transform.name == "Goose1")
            {
                float NextY = SecondaryPointer.transform.position.y - ((other.transform.position.y - transform.position.y) * 2);
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 1;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Goose1MainScript)other.GetComponent (typeof(Goose1MainScript))).Hit ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).GooseHit ();
            }

            if (other.transform.name == "Goose2")
            {
                float NextY = SecondaryPointer.transform.position.y - ((other.transform.position.y - transform.position.y) * 2);
                SecondaryPointer.transform.position = new Vector3 (SecondaryPointer.transform.position.x, NextY, SecondaryPointer.transform.position.z);
                float NextX = SecondaryPointer.transform.position.x - 1;
                SecondaryPointer.transform.position = new Vector3 (NextX, SecondaryPointer.transform.position.y, SecondaryPointer.transform.position.z);
                ((Goose2MainScript)other.GetComponent (typeof(Goose2MainScript))).Hit ();
                ((PlayerStatsScript)PlayerStats.GetComponent (typeof(PlayerStatsScript))).GooseHit ();
            }
        }
    }
    
    /// <summary>
    /// Starts active flight. The speed ramp begins after 1 s, and all BoxColliders on this object
    /// are enabled so triggers fire. b is set so Update and FixedUpdate steer and move. The pointer
    /// animation is played, and LookChange is scheduled for 2.5 s later to start the up-vector
    /// drift.
    /// </summary>
    public void ManualControl()
    {
        InvokeRepeating ("SpeedUp", 1, 0.1f);
        

        BoxCollider[] colliders = gameObject.GetComponents<BoxCollider>();
        foreach (BoxCollider col1 in colliders)
            col1.enabled = true;
        
        
        
        b = 1;
        
        SecondaryPointer.animation.Play();
        Invoke("LookChange", 2.5f);
    }

    /// <summary>
    /// Adds 0.02 every 0.1 s until MaxSpeed, then clamps to MaxSpeed and cancels its repeat. For
    /// example, going from 1 to 1.5 takes 25 calls, about 2.5 s. If the speed already meets or
    /// exceeds MaxSpeed, the first call snaps it to MaxSpeed and stops.
    /// </summary>
    public void SpeedUp ()
    {
        if (XSpeedLetalo < MaxSpeed)
        {
            XSpeedLetalo += 0.02f;
        }
        
        if (XSpeedLetalo >= MaxSpeed)
        {
            XSpeedLetalo = MaxSpeed;
            CancelInvoke("SpeedUp");
        }
    }
    
    
    public void LookChange()
    {
        c = 1;
    }

    /// <summary>
    /// Ignored after ground impact (CannotShotdown). Otherwise it switches to mode 2 so the plane
    /// steers to OutOfFuelPointer. It swaps the body for its two halves, throws the detached back
    /// half, turns on fire and smoke, and starts PropAndLetaloSpin.
    /// </summary>
    public void ShotDown()
    {
        if (CannotShotdown == 0)
        {
            ((CanvasControlScript)CanvasControl.GetComponent (typeof(CanvasControlScript))).NoselfDestruct ();

            OutOfFuel1 = 2;

            LetaloBody.animation.Play ();
            // The clip is started at speed 0 so it holds its first frame. PropAndLetaloSpin then
            // ramps the speed up.
            LetaloBody.animation ["LetaloShotDown"].speed = 0;
            LetaloBody.transform.renderer.enabled = false;
            LetaloBodyFront.transform.renderer.enabled = true;
            LetaloBodyBack.transform.renderer.enabled = true;
            // Unparenting lets the back half's Rigidbody move on its own. ForceMode.Acceleration
            // ignores its mass. Start reattaches it.
            LetaloBodyBack.transform.parent = null;
            LetaloBodyBack.GetComponent<Rigidbody> ().AddForce (new Vector3(-100, 100, 0), ForceMode.Acceleration);

            ((LetaloBackScript)LetaloBodyBack.GetComponent (typeof(LetaloBackScript))).Alive ();
        
            Fire1.particleEmitter.emit = true;
            Fire2.particleEmitter.emit = true;
            Smoke.particleEmitter.emit = true;
        
            InvokeRepeating("PropAndLetaloSpin", 0.1f, 0.2f);
            BackSmoke.particleEmitter.emit = true;

            PropMidSound.volume = 0;

            LowFuelAudioSource.Stop ();

            AlarmAudio.Play ();
        }
    }
    
    /// <summary>
    /// Runs every 0.2 s after a shot-down. The body spin speed grows by 0.04 while it is at or
    /// below 1 (about 26 calls), and the propeller speed drops by 0.1 while it is not negative.
    /// Ground impact cancels this repeat.
    /// </summary>
    public void PropAndLetaloSpin ()
    {
        if (LetaloSpinSpeed <= 1)
        {
        LetaloSpinSpeed += 0.04f;
        LetaloBody.animation["LetaloShotDown"].speed = LetaloSpinSpeed;
        }
       
        
       if (PropelerSpeed >= 0)
        {
            PropelerSpeed -= 0.1f;
            propeler1.animation["Propeler"].speed = PropelerSpeed;
        }
        
        
    }

    /// <summary>
    /// Enters mode 1 and tells the bomb manager and primary pointer. It also starts EngineVolDown
    /// every 0.1 s to swap the engine sound for the out-of-fuel sound.
    /// </summary>
    public void OutOfFuel()
    {
        OutOfFuel1 = 1;
        ((BombManagerScript)BombManager.GetComponent (typeof(BombManagerScript))).OutOfFuel ();

        ((PrimaryPointer)primaryPointer.GetComponent (typeof(PrimaryPointer))).OutOfFuel ();

        InvokeRepeating ("EngineVolDown", 0.1f, 0.1f);

        PropOutOfFuelSound.Play ();
    }

    /// <summary>
    /// Each tick raises the out-of-fuel sound by 0.15 while it is at or below 0.7 and lowers the
    /// mid engine sound by 0.1. For example, from volumes 0 and 0.5, both targets are met after 5
    /// ticks. Then the volumes are snapped to 0.7 and 0, the repeat cancels, and the mid sound
    /// stops.
    /// </summary>
    public void EngineVolDown ()
    {
        if (PropOutOfFuelSound.volume <= 0.7f)
        {
            PropOutOfFuelSound.volume = PropOutOfFuelSound.volume + 0.15f;
        }
        PropMidSound.volume = PropMidSound.volume - 0.1f;

        if (PropMidSound.volume <= 0 && PropOutOfFuelSound.volume >= 0.7f)
        {
            PropOutOfFuelSound.volume = 0.7f;
            PropMidSound.volume = 0;
            CancelInvoke ("EngineVolDown");
            PropMidSound.Stop ();
        }
    }

    /// <summary>
    /// Returns to normal flight and re-arms the ground-impact latch.
    /// </summary>
    public void NotOutOfFuel()
    {
        OutOfFuel1 = 0;
        OnlyOnce = 0;
    }
    
    /// <summary>
    /// Moves the propeller clip speed 0.02 per call toward a target derived from Speed. The target
    /// is 0 below 100, and ((Speed − 100) / 200) × 0.4 from 100 up, so 200 gives 0.2 and 300 gives
    /// 0.4. The speed is never allowed below 0.
    /// </summary>
    public void PropelerGliding (float Speed)
    {
        float PropSpeed = Speed;
        float PropNeededSpeed = 0;
        
        if (PropSpeed >= 100)
        {
            PropNeededSpeed = ((PropSpeed - 100)/200)*0.4F;
        }
        
        // Both tests run on the same call, so near the target an add is immediately undone. For
        // example, at 0.19 with target 0.2, the speed goes to 0.21 and back to 0.19. The value
        // therefore settles within 0.02 at or below the target.
        if (PropelerSpeed <= PropNeededSpeed)
        {
            PropelerSpeed += 0.02f;
        }
        
        if (PropelerSpeed > PropNeededSpeed)
        {
            PropelerSpeed -= 0.02f;
        }
        
        if (PropelerSpeed <= 0)
        {
            PropelerSpeed = 0;
        }
        
        propeler1.animation["Propeler"].speed = PropelerSpeed;
    }
    
    /// <summary>
    /// Ends active flight. It clears b so Update and FixedUpdate stop steering and moving, resets
    /// the up vector to (0, 0, 1) and the drift latches, and re-arms the propeller spool-up. It
    /// then restores the clip speed cached by Start and stops the propeller animation.
    /// </summary>
    public void Stop()
    {
        b = 0;
        a = 0;
        b = 0;
        X = 0;
        Z = 1;
        c = 0;
        d = 0;
        e = 0;
        
        PropelerSpeed = 0.3f;
        TopSpeed = 0;
        
        PropelerStopped = 0;
        
        propeler1.animation["Propeler"].speed = CachedPropelerSpeed;
        propeler1.animation.Stop();
    }

    /// <summary>
    /// Halts all flight and collision handling through PlaneDestroyed. It tells the camera and
    /// money script the run is over, detaches SecondaryPointer from its parent, and fades the
    /// engine as in OutOfFuel.
    /// </summary>
    public void Finished ()
    {
        PlaneDestroyed = 1;
        ((MainCameraScript)MainCamera.GetComponent (typeof(MainCameraScript))).StopEverything ();
        ((PlayerMoneyScript)PlayerStats.GetComponent (typeof(PlayerMoneyScript))).FinishedGame ();
        SecondaryPointer.transform.parent = null;
        InvokeRepeating ("EngineVolDown", 0.1f, 0.1f);
        PropOutOfFuelSound.Play ();
    }

    /// <summary>
    /// Stops Update's steering and makes FixedUpdate ease the up vector back. The rotation clip
    /// started here is stopped again in Start.
    /// </summary>
    public void EndOfGameReached ()
    {
        endOfGameReached = 1;
        LetaloBody.animation.Play ("EndAnimationRotation");
    }

    /// <summary>
    /// Hands the plane to the end-game autopilot. The end-game pointer is moved onto
    /// SecondaryPointer before SecondaryPointer is parented to it at zero local offset, so the
    /// target does not jump. All BoxColliders are disabled so no more triggers are handled.
    /// </summary>
    public void EndOfGameAnimation ()
    {
        ((SecondaryPointerScript)SecondaryPointer.GetComponent (typeof(SecondaryPointerScript))).AutoPilot();
        EndGameSecondaryPointer.transform.position = SecondaryPointer.transform.position;
        SecondaryPointer.transform.parent = EndGameSecondaryPointer.transform;
        SecondaryPointer.transform.localPosition = new Vector3 (0,0,0);
        ((EndGameSecondaryPointerScript)EndGameSecondaryPointer.GetComponent(typeof(EndGameSecondaryPointerScript))).AutoPilot();
        
        BoxCollider[] colliders = gameObject.GetComponents<BoxCollider>();
        foreach (BoxCollider col1 in colliders)
            col1.enabled = false;
    }

    /// <summary>
    /// Sets the movement multiplier and also uses it directly as the propeller clip speed.
    /// </summary>
    public void LetaloSpeedSet(float xSpeedLetalo)
    {
        XSpeedLetalo = xSpeedLetalo;
        propeler1.animation ["Propeler"].speed = XSpeedLetalo;
    }

    /// <summary>
    /// Sets the cap used by SpeedUp. Convert.ToSingle accepts boxed numbers and numeric strings,
    /// returns 0 for null, and throws on values it cannot convert.
    /// </summary>
    public void LetaloSpeedLevelSet(object LetaloSpeedLevel)
    {
        MaxSpeed = System.Convert.ToSingle(LetaloSpeedLevel);
    }
}
