using UnityEngine;

[System.Serializable]
public class MuzzleFlare : MonoBehaviour {
  public GameObject Kamera;
  public virtual void Update() {
    Vector3 vector = Kamera.transform.position - transform.position;
    Quaternion rotation = Quaternion.LookRotation(vector, new Vector3(1, 0, 0));
    transform.rotation = rotation;
  }

  public virtual void Main() {
  }
}
