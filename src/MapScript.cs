/*
 * Sizes this map panel from the vertical gap between the gun and bomb door buttons. It then moves
 * the plane marker image once a second. The marker's height is in proportion to the Letalo
 * transform's world x position along a path derived from the same gap.
 */
using System;
using UnityEngine;

[System.Serializable]
public class MapScript : MonoBehaviour {
  public GameObject GunButton;
  public GameObject BombDoorButton;
  public GameObject LetaloImage;
  public Transform Letalo;
  public float PathDistance;
  public float StartLocation;
  public virtual void Start() {
    ((RectTransform)gameObject.GetComponent(typeof(RectTransform))).sizeDelta = new Vector2((((RectTransform)BombDoorButton.GetComponent(typeof(RectTransform))).localPosition.y - ((RectTransform)GunButton.GetComponent(typeof(RectTransform))).localPosition.y) / 3.6f, (((RectTransform)BombDoorButton.GetComponent(typeof(RectTransform))).localPosition.y - ((RectTransform)GunButton.GetComponent(typeof(RectTransform))).localPosition.y) / 1.8f);
    // With gap d equal to BombDoor y minus Gun y, the panel is d/3.6 by d/1.8, the path spans
    // d/1.8 - d/10 and starts at -d/4; for d = 360 that is 100 by 200, PathDistance 164,
    // StartLocation -90.
    PathDistance = (((RectTransform)BombDoorButton.GetComponent(typeof(RectTransform))).localPosition.y - ((RectTransform)GunButton.GetComponent(typeof(RectTransform))).localPosition.y) / 1.8f - (((RectTransform)BombDoorButton.GetComponent(typeof(RectTransform))).localPosition.y - ((RectTransform)GunButton.GetComponent(typeof(RectTransform))).localPosition.y) / 10;
    StartLocation = -((((RectTransform)BombDoorButton.GetComponent(typeof(RectTransform))).localPosition.y - ((RectTransform)GunButton.GetComponent(typeof(RectTransform))).localPosition.y) / 4);
    // First update after 2 seconds, then once every second.
    InvokeRepeating("LetaloLocation", 2, 1);
  }

  public virtual void LetaloLocation() {
    // World x of 0 maps to StartLocation and x of 3140 to StartLocation + PathDistance; with the
    // numbers above, x = 1570 gives -90 + 82 = -8. Only the marker's y changes.
    float y = StartLocation + Letalo.position.x / 3140 * PathDistance;
    Vector3 position = ((RectTransform)LetaloImage.GetComponent(typeof(RectTransform))).localPosition;
    position.y = y;
    ((RectTransform)LetaloImage.GetComponent(typeof(RectTransform))).localPosition = position;
  }

  public virtual void Main() {
  }
}
