/*
 * Recycles a background mountain: it starts at a random height from 7 to 11, and once the camera
 * is 30 units past it, it jumps 60 units ahead with a new random height.
 */
using UnityEngine;

[System.Serializable]
public class MountainScript : MonoBehaviour {
  public float YPosition;
  public GameObject MainCamera;
  public virtual void Start() {
    Vector3 position = transform.position;
    position.y = Random.Range(7f, 11f);
    transform.position = position;
  }

  public virtual void FixedUpdate() {
    if (MainCamera.transform.position.x >= (transform.position.x + 30)) {
      Vector3 position = transform.position;
      position.x = transform.position.x + 60;
      transform.position = position;
      position = transform.position;
      position.y = Random.Range(7f, 11f);
      transform.position = position;
    }
  }

  public virtual void Main() {
  }
}
