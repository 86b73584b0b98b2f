/*
 * Turns a rocket holder on the zeppelin each physics step to face away from
 * EnemyZeppelinDirection, then clears its local x tilt and sets its local z to 90. Turning runs
 * only while aktiven is 0 and EnemyZeppelinRocketHolder is 0. The Stop and Start methods flip the
 * second flag, and Aktiven and Neaktiven set the first and show or hide the renderer.
 */
using UnityEngine;
[System.Serializable]
public class EnemyZeppelinRocketHolderScript : MonoBehaviour {
    public Transform EnemyZeppelinDirection;
    public int EnemyZeppelinRocketHolder;
    public int aktiven;
    
    public EnemyZeppelinRocketHolderScript() {
        // The holder starts inactive and stays still until Aktiven runs.
        aktiven = 1;
    }
    
    public virtual void FixedUpdate() {
        if (((aktiven == 0) && (EnemyZeppelinRocketHolder == 0))) {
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
    
    public virtual void EnemyZeppelinRocketHolderStop() {
        EnemyZeppelinRocketHolder = 1;
    }
    
    public virtual void EnemyZeppelinRocketHolderStart() {
        EnemyZeppelinRocketHolder = 0;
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
