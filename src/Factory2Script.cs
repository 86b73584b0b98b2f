/*
 * Switches the second factory between its intact and destroyed looks. Destroyed sets the ruined
 * texture, starts fire and smoke, and spawns an explosion offset by -1 in y and z. It also turns
 * off each BoxCollider. After 0.17 s, StopFireExplosion ends the fire while the smoke continues.
 * Return puts back the intact texture, stops the smoke and turns the colliders on again.
 */
using UnityEngine;
[System.Serializable]
public class Factory2Script : MonoBehaviour {
    public Texture Factory2Destroyed;
    public Texture Factory2;
    public GameObject FireExplosion1;
    public GameObject FireExplosion2;
    public GameObject Smoke;
    public GameObject Explosion;
    
    public virtual void Destroyed() {
        transform.renderer.material.mainTexture = Factory2Destroyed;
        FireExplosion1.particleEmitter.emit = true;
        FireExplosion2.particleEmitter.emit = true;
        Smoke.particleEmitter.emit = true;
        Instantiate(Explosion, new Vector3(transform.position.x, (transform.position.y - 1), (transform.position.z - 1)), Quaternion.identity);
        Invoke("StopFireExplosion", 0.17F);
        // Every BoxCollider on the object is switched off until Return runs; an empty array skips
        // the loop.
        var colliders = gameObject.GetComponents<BoxCollider>();
        {
            var index = 0;
            for (; (index < colliders.Length); index++) {
                colliders[index].enabled = false;
            }
        }
    }
    
    public virtual void Return() {
        transform.renderer.material.mainTexture = Factory2;
        // The fire emitters were already stopped by StopFireExplosion, so only the smoke needs
        // stopping here.
        Smoke.particleEmitter.emit = false;
        var colliders = gameObject.GetComponents<BoxCollider>();
        {
            var index = 0;
            for (; (index < colliders.Length); index++) {
                colliders[index].enabled = true;
            }
        }
    }
    
    public virtual void StopFireExplosion() {
        FireExplosion1.particleEmitter.emit = false;
        FireExplosion2.particleEmitter.emit = false;
    }
    
    public virtual void Main() {
    }
}
