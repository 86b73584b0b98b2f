/*
 * On start, asks AnimationControl's AnimationControlScript to set its instructions; afterwards
 * each Escape press calls Back on this object's CanvasControlScript.
 */
using UnityEngine;

[System.Serializable]
public class MainGameScript : MonoBehaviour {
  public GameObject AnimationControl;
  public virtual void Start() {
    ((AnimationControlScript)AnimationControl.GetComponent(typeof(AnimationControlScript))).SetInstructions();
  }

  public virtual void Update() {
    if (Input.GetKeyDown(KeyCode.Escape)) {
      ((CanvasControlScript)gameObject.GetComponent(typeof(CanvasControlScript))).Back();
    }
  }

  public virtual void Main() {
  }
}
