/*
 * Moves a pointer object that leads the plane once fuel runs out or it is shot down. OutOfFuel
 * starts Gliding every 0.05 s. After 0.1 s, InformLetalo tells the plane and secondary pointer,
 * then sends the glide speed every 0.1 s. ShotDown instead moves the pointer to the secondary
 * pointer and runs Crashing. Restart cancels all three repeating calls.
 */
using UnityEngine;

[System.Serializable]
public class OutOfFuelPointerScript : MonoBehaviour {
  public GameObject Kamera;
  public GameObject Letalo;
  public GameObject SecondaryPointer;
  public GameObject PrimaryPointer;
  public Vector3 PP;
  public Vector3 SP;
  public Vector3 L;
  public float Angle;
  public float Angle1;
  public float LocationX;
  public float LocationY;
  public float Speed = 150;
  public float LetaloYCorrection;
  public int LimitReached;
  public AudioSource WindSound;
  public virtual void ShotDown() {
    ((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).ShotDown();
    CancelInvoke("Gliding");
    CancelInvoke("SendingSpeed");
    L = Letalo.transform.position;
    Vector3 position = transform.position;
    position.x = SecondaryPointer.transform.position.x;
    transform.position = position;
    position = transform.position;
    position.y = SecondaryPointer.transform.position.y;
    transform.position = position;
    InvokeRepeating("Crashing", 0.1f, 0.01f);
  }

  /// <summary>
  /// Each tick moves the pointer right by 0.03 until it is over 1 unit ahead of the plane, and down
  /// by 0.05 until it is 15 units below it.
  /// </summary>
  public virtual void Crashing() {
    CancelInvoke("Gliding");
    CancelInvoke("SendingSpeed");
    L = Letalo.transform.position;
    if (transform.position.x <= (L.x + 1)) {
      Vector3 position = transform.position;
      position.x = transform.position.x + 0.03f;
      transform.position = position;
    }
    if (transform.position.y >= (L.y - 15)) {
      Vector3 position = transform.position;
      position.y = transform.position.y - 0.05f;
      transform.position = position;
    }
  }

  public virtual void OutOfFuel() {
    InvokeRepeating("Gliding", 0.1f, 0.05f);
    Invoke("InformLetalo", 0.1f);
    // Clearing the correction makes a new glide start without the previous height offset.
    LetaloYCorrection = 0;
    LimitReached = 0;
    WindSound.Play();
  }

  public virtual void LetaloShotDownSound() {
    WindSound.Play();
  }

  public virtual void WindStop() {
    WindSound.Stop();
  }

  /// <summary>
  /// Speed returns to 150 and the wind source is zeroed in volume and pitch rather than stopped.
  /// </summary>
  public virtual void Restart() {
    CancelInvoke("Gliding");
    CancelInvoke("SendingSpeed");
    LetaloYCorrection = 0;
    Speed = 150;
    ((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).NotOutOfFuel();
    ((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).NotOutOfFuel();
    CancelInvoke("Crashing");
    WindSound.volume = 0;
    WindSound.pitch = 0;
  }

  public virtual void Gliding() {
    PP = this.PrimaryPointer.transform.position;
    SP = SecondaryPointer.transform.position;
    L = Letalo.transform.position;
    float slope = (SP.y - L.y) / (SP.x - L.x);
    // Clamping to -0.99..0.99 keeps Asin defined; a slope of 2 becomes 0.99, about 81.9 degrees.
    if (!(slope < 1)) {
      slope = 0.99f;
    }
    if (!(slope > -1)) {
      slope = -0.99f;
    }
    Angle = 180 * Mathf.Asin(slope) / Mathf.PI;
    if (float.IsNaN(Angle)) {
      Angle = -85;
    }
    LimitReached = 1;
    // Within 1..150, speed falls above -15 degrees and rises below it by (Angle+15)^2/500; at
    // Angle 5 that is 400/500 = 0.8 per tick. Outside that range, speed moves only back toward it.
    if ((Speed <= 150 && Speed >= 1)) {
      if ((Angle + 15 >= 0)) {
        Speed -= ((Angle + 15) * (Angle + 15) / 500);
      }
      if ((Angle + 15 <= 0)) {
        Speed += ((Angle + 15) * (Angle + 15) / 500);
      }
      LimitReached = 0;
    }
    if ((Speed <= 1 && LimitReached == 1 && Angle <= -15)) {
      LimitReached = 0;
      Speed += ((Angle + 15) * (Angle + 15) / 500);
    }
    if ((Speed >= 150 && LimitReached == 1 && Angle >= -15)) {
      LimitReached = 0;
      Speed -= ((Angle + 15) * (Angle + 15) / 500);
    }
    if ((Speed <= 1)) {
      Speed = 1;
    }
    // The correction grows while the plane is 5 or more below SP and shrinks once within 3,
    // lowering the target.
    if ((L.y - SP.y <= -5)) {
      LetaloYCorrection += 0.05f;
    }
    if ((L.y - SP.y >= -3 && LetaloYCorrection >= 0)) {
      LetaloYCorrection -= 0.05f;
    }
    // Speed 150 gives SP.y - 0.07 and speed 1 gives SP.y - 10; the height is capped at 25.
    float y = SP.y - (151 - Speed) / 150 * 10 - LetaloYCorrection;
    if ((y >= 25)) {
      y = 25;
    }
    // Volume chases Speed/155, rising 0.01 or falling 0.02 per tick, and pitch moves twice as
    // much.
    if ((WindSound.volume <= (Speed / 155))) {
      WindSound.volume += 0.01f;
      WindSound.pitch += 0.02f;
    }
    if ((WindSound.volume > (Speed / 155))) {
      WindSound.volume -= 0.02f;
      WindSound.pitch -= 0.04f;
    }
    Vector3 position = transform.position;
    position.y = y;
    transform.position = position;
    position = transform.position;
    // At full speed x is SP.x + 1; at speed 75 it is halfway to SP, plus 1.
    position.x = L.x + Speed / 150 * (SP.x - L.x) + 1;
    transform.position = position;
    position = transform.position;
    position.z = 9;
    transform.position = position;
  }

  public virtual void InformLetalo() {
    ((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).OutOfFuel();
    ((SecondaryPointerScript)SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).OutOfFuel();
    InvokeRepeating("SendingSpeed", 0.1f, 0.1f);
  }

  public virtual void SendingSpeed() {
    ((LetaloScript)Letalo.GetComponent(typeof(LetaloScript))).PropelerGliding(Speed);
  }

  public virtual void Main() {
  }
}
