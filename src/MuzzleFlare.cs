/*
 * Turns this object each frame so its forward axis faces Kamera, with world x as up.
 */
using UnityEngine;

[System.Serializable]
public class MuzzleFlare : MonoBehaviour {
  public GameObject Kamera;
  public virtual void Update() {
    Vector3 toCamera = Kamera.transform.position - transform.position;
    transform.rotation = Quaternion.LookRotation(toCamera, new Vector3(1, 0, 0));
  }

  public virtual void Main() {
  }
}
