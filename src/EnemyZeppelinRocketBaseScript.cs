/*
 * Aims the zeppelin's rocket base and alternates launches between its two rockets. Every 0.5 s,
 * CheckDistance starts a repeating Shot once the base is more than 10 units above Letalo and stops
 * it when the gap falls under 10. OnlyOnce records whether shooting is on. Each Shot increments
 * ShotCounter and fires Rocket1 on even counts and Rocket2 on odd ones. Setting
 * EnemyZeppelinTurretBase to 1 pauses aiming and new starts until EnemyZeppelinRocketBaseStart
 * clears it.
 */
using UnityEngine;
[System.Serializable]
public class EnemyZeppelinRocketBaseScript : MonoBehaviour {
    public Transform EnemyZeppelinDirection;
    public int EnemyZeppelinTurretBase;
    public GameObject Letalo;
    public int aktiven;
    public float ShootingRate;
    public int OnlyOnce;
    public float FireRate;
    public GameObject Rocket1;
    public GameObject Rocket2;
    public int ShotCounter;
    
    public EnemyZeppelinRocketBaseScript() {
        FireRate = 1.5F;
        // Starting at 1 means the first Shot raises it to 2 and fires Rocket1.
        ShotCounter = 1;
    }
    
    public virtual void Start() {
        InvokeRepeating("CheckDistance", 0.1F, 0.5F);
    }
    
    public virtual void CheckDistance() {
        var letaloPosition = Letalo.transform.position;
        // A gap of exactly 10 passes neither test, so the state stays as it was.
        if (((transform.position.y - letaloPosition.y) > 10) && (OnlyOnce == 0) && (EnemyZeppelinTurretBase == 0)) {
            StartShooting();
            OnlyOnce = 1;
        }
        if (((transform.position.y - letaloPosition.y) < 10) && (OnlyOnce == 1)) {
            StopShooting();
            OnlyOnce = 0;
        }
    }
    
    public virtual void FixedUpdate() {
        if (((aktiven == 0) && (EnemyZeppelinTurretBase == 0))) {
            // The base first faces away from EnemyZeppelinDirection; then its local x tilt is
            // cleared and its local z is forced to 90.
            var targetRotation = Quaternion.LookRotation((transform.position - EnemyZeppelinDirection.transform.position));
            transform.rotation = targetRotation;
            var localRotationX = transform.localRotation;
            var eulerAnglesX = localRotationX.eulerAngles;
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
    
    public virtual void StartShooting() {
        // FireRate is read only when the repeat starts, so an Upgrade takes effect at the next
        // StartShooting.
        InvokeRepeating("Shot", 0.1F, FireRate);
    }
    
    public virtual void StopShooting() {
        CancelInvoke("Shot");
    }
    
    public virtual void Shot() {
        ShotCounter++;
        if ((ShotCounter % 2) == 0) ((EnemyZeppelinRocket1Script)Rocket1.GetComponent(typeof(EnemyZeppelinRocket1Script))).Shot();
        if ((ShotCounter % 2) != 0) ((EnemyZeppelinRocket2Script)Rocket2.GetComponent(typeof(EnemyZeppelinRocket2Script))).Shot();
    }
    
    public virtual void EnemyZeppelinRocketBaseStop() {
        EnemyZeppelinTurretBase = 1;
        CancelInvoke("Shot");
    }
    
    public virtual void EnemyZeppelinRocketBaseStart() {
        EnemyZeppelinTurretBase = 0;
        // Setting OnlyOnce to match the current gap keeps CheckDistance from starting or stopping
        // a second time.
        if (((transform.position.y - Letalo.transform.position.y) < 10)) OnlyOnce = 0;
        if (((transform.position.y - Letalo.transform.position.y) > 10)) {
            OnlyOnce = 1;
            StartShooting();
        }
    }
    
    public virtual void Aktiven() {
        aktiven = 0;
        InvokeRepeating("CheckDistance", 0.1F, 0.5F);
        renderer.enabled = true;
    }
    
    public virtual void Neaktiven() {
        aktiven = 1;
        renderer.enabled = false;
    }
    
    public virtual void Upgrade() {
        // Each upgrade cuts the interval by 0.1 s; for example, three upgrades take it from 1.5 to
        // 1.2.
        FireRate -= 0.1F;
    }
    
    public virtual void RestartUpgrade() {
        FireRate = 1.5F;
    }
    
    public virtual void Main() {
    }
}
