using UnityEngine;

[System.Serializable]
public class MountainScript : MonoBehaviour {
  public float YPosition;
  public GameObject MainCamera;
  public virtual void Start() {
    float x = Random.Range(7f, 11f);
    Vector3 position = transform.position;
    float scratch = default(float);
    scratch = x;
    position.y = scratch;
    transform.position = position;
  }

  public virtual void FixedUpdate() {
    if (MainCamera.transform.position.x >= (transform.position.x + 30)) {
      float x = transform.position.x + 60;
      Vector3 position = transform.position;
      float scratch = default(float);
      scratch = x;
      position.x = scratch;
      transform.position = position;
      float x1 = Random.Range(7f, 11f);
      Vector3 position1 = transform.position;
      float scratch1 = default(float);
      scratch1 = x1;
      position1.y = scratch1;
      transform.position = position1;
    }
  }

  public virtual void Main() {
  }
}
