/*
 * Runs one enemy zeppelin rocket through a launch, homing and reset cycle. Shot works only while
 * aktiven is 0. It detaches the rocket from its holder, caches the tracker's height and applies a
 * push. After 0.2 s, Thrust sets shot to 1, and FixedUpdate then steers toward the tracker's x
 * plus CorrectionX at that cached height. Within one unit of the target the rocket explodes,
 * reports its distance to Letalo to PlayerStatsScript and hides. One second later, Return parents
 * it back to its holder.
 */
using UnityEngine;
[System.Serializable]
public class EnemyZeppelinRocket1Script : MonoBehaviour {
    public Transform EnemyZeppelinDirection;
    public Transform ZeppelinRocket1Holder;
    public Vector3 Target;
    public Vector3 direction;
    /// <summary>
    /// The state codes are 0 for launched and waiting for Thrust, 1 for homing, and 2 for spent or
    /// docked.
    /// </summary>
    public int shot;
    public GameObject ZeppelinRocketTracker;
    public GameObject ZeppelinRocket1Smoke;
    public GameObject ZeppelinRocketTrackerCrosshair;
    public GameObject explosion;
    public GameObject Letalo;
    /// <summary>
    /// A value of 0 allows firing and 1 blocks it. The constructor starts it at 1, so Aktiven must
    /// run before Shot does anything.
    /// </summary>
    public int aktiven;
    public GameObject PlayerStats;
    public float CachedHeight;
    public float distanceToPlaneWhenDestroyed;
    public float CorrectionX;
    
    public EnemyZeppelinRocket1Script() {
        aktiven = 1;
        CorrectionX = 1;
    }
    
    public virtual void Shot() {
        if (aktiven == 0) {
            shot = 0;
            ((ZeppelinRocketTrackerScript)ZeppelinRocketTracker.GetComponent(typeof(ZeppelinRocketTrackerScript))).Shot();
            CachedHeight = ZeppelinRocketTracker.transform.position.y;
            rigidbody.velocity = new Vector3(0, 0, 0);
            // With ForceMode.Acceleration the change is applied in the next physics step, so the
            // velocity read just below is still the zero set above.
            rigidbody.AddForce(new Vector3(40, (- 100), 0), ForceMode.Acceleration);
            transform.parent = null;
            direction = rigidbody.velocity;
            Invoke("Thrust", 0.2F);
        }
    }
    
    public virtual void FixedUpdate() {
        if (shot == 1) {
            TargetLocation(new Vector3(ZeppelinRocketTracker.transform.position.x + CorrectionX, CachedHeight, 10));
            // Velocity ends at four times the offset to the target, so speed drops as the rocket
            // closes in; for example, 5 units away gives 20 per second.
            direction = 2 * (Target - transform.position);
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(direction, new Vector3(0, 0, 1)), 0.1F);
            rigidbody.velocity = 2 * direction;
            if (Vector3.Distance(transform.position, Target) <= 1) {
                shot = 2;
                Instantiate(explosion, transform.position, Quaternion.identity);
                distanceToPlaneWhenDestroyed = Vector3.Distance(transform.position, Letalo.transform.position);
                ((PlayerStatsScript)PlayerStats.GetComponent(typeof(PlayerStatsScript))).EnemyZeppelinRocketHit(distanceToPlaneWhenDestroyed);
                ZeppelinRocket1Smoke.particleEmitter.emit = false;
                renderer.enabled = false;
                Invoke("Return", 1);
            }
        }
    }
    
    public virtual void TargetLocation(UnityEngine.Vector3 TargetPosition) {
        Target = TargetPosition;
    }
    
    public virtual void Thrust() {
        rigidbody.velocity = new Vector3(0, 0, 0);
        shot = 1;
        var TargetLocationZ = 10;
        var TargetLocation = transform.position;
        TargetLocation.z = TargetLocationZ;
        transform.position = TargetLocation;
        ZeppelinRocket1Smoke.particleEmitter.emit = true;
    }
    
    public virtual void Return() {
        shot = 2;
        renderer.enabled = true;
        rigidbody.velocity = new Vector3(0, 0, 0);
        var target = ZeppelinRocket1Holder.transform;
        transform.parent = target;
        transform.localPosition = new Vector3(0, 0, 0);
        transform.rotation = target.rotation;
        rigidbody.velocity = new Vector3(0, 0, 0);
    }
    
    public virtual void Aktiven() {
        aktiven = 0;
        renderer.enabled = true;
    }
    
    public virtual void Neaktiven() {
        aktiven = 1;
        renderer.enabled = false;
    }
    
    public virtual void Main() {
    }
}
