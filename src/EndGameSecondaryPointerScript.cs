/*
 * Runs the end-of-level landing sequence. AutoPilot starts it: it starts timers that slow the
 * plane and, after 3 s, the grass layers and camera, and it rebuilds the EndAnim clip to ease from
 * this object's position towards (3125, 2, 10) over 7 s. From then on, FixedUpdate watches the
 * plane close in on this object's x. At 0.8 units it runs AutoPilot1, at 0.5 AutoPilot2, and at
 * 0.3 it fades out and calls Finished. The OnlyOnce flags make these stages fire once each and in
 * order. Restart cancels the later timers and resets the flags and speeds.
 */
using UnityEngine;

[System.Serializable]
[UnityEngine.RequireComponent(typeof(Animation))]
public class EndGameSecondaryPointerScript : MonoBehaviour
{
	
	
	public GameObject EndAnim, Letalo, SecondaryPointer;
	/// <summary>
	/// The stage flags are 0 before their stage and 1 after. OnlyOnceStart gates FixedUpdate until
	/// AutoPilot has run.
	/// </summary>
	public int OnlyOnce, OnlyOnce1, OnlyOnce2, OnlyOnceStart;
	public AnimationClip ThisAnim;
	public AnimationCurve curveX1, curveY1, curveZ1;
	/// <summary>
	/// xSpeed is the speed factor passed to the scenery and camera. xSpeedLetalo is the factor
	/// passed to the plane's LetaloScript.
	/// </summary>
	public float xSpeed, xSpeedLetalo;
	public GameObject grassA, grassB, grass1A, grass1B, grass2A, grass2B, grass3A, grass3B, grass4A, grass4B, grass5A, grass5B, MainCamera;
	public AudioSource WinningAudioSource;

	public EndGameSecondaryPointerScript (){
		xSpeed = 1.0f;
		xSpeedLetalo = 1.0f;
	}

	
	public virtual void AutoPilot (){
		OnlyOnceStart = 1;
		InvokeRepeating("LetaloSpeedAdjust", 0.1f, 0.1f);
		InvokeRepeating("SpeedSet", 3, 0.4f);
		// With an empty path, each curve animates the local position of the object that owns the
		// Animation. ClearCurves first drops the keys from the previous stage.
		curveX1 = AnimationCurve.EaseInOut(0, transform.position.x, 7, 3125);
		curveY1 = AnimationCurve.EaseInOut(0, transform.position.y, 7, 2);
		curveZ1 = AnimationCurve.EaseInOut(0, transform.position.z, 7, 10);
		ThisAnim = ((Animation)EndAnim.GetComponent(typeof(Animation))).clip;
		ThisAnim.ClearCurves();
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.x", curveX1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.y", curveY1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.z", curveZ1);
		((Animation) EndAnim.GetComponent(typeof(Animation))).Play();
		
	}
	
	
	/// <summary>
	/// The argument is converted with Convert.ToSingle, so any convertible value works, such as an
	/// int or a string holding a number.
	/// </summary>
	public virtual void LetaloSpeedLevelSet (object LetaloSpeedLevel){
		xSpeedLetalo = System.Convert.ToSingle(LetaloSpeedLevel);
	}
	
	/// <summary>
	/// Every 0.1 s this lowers the factor by 0.05 until it drops below 1, then clamps it to 1 and
	/// stops repeating. For example, a level of 2 takes about 20 ticks, or 2 s.
	/// </summary>
	public virtual void LetaloSpeedAdjust (){
		xSpeedLetalo -= 0.05f;
		if (xSpeedLetalo < 1.0f){
			xSpeedLetalo = 1.0f;
			CancelInvoke("LetaloSpeedAdjust");
		}
		((LetaloScript) Letalo.GetComponent(typeof(LetaloScript))).LetaloSpeedSet(xSpeedLetalo);
	}
	
	public virtual void FixedUpdate (){
		if (OnlyOnceStart == 1){
			Vector3 LetaloPosition = Letalo.transform.position;
		
		
				// Each stage needs the previous flag set, so crossing all three thresholds in one
				// step still fires only AutoPilot1 on that step.
				if (LetaloPosition.x > transform.position.x-0.8f && OnlyOnce == 0){
					AutoPilot1();
					OnlyOnce = 1;
				}
				if (LetaloPosition.x > transform.position.x-0.5f && OnlyOnce == 1 && OnlyOnce1 == 0){
					AutoPilot2();
					OnlyOnce1 = 1;
				}
			
				if (LetaloPosition.x > transform.position.x-0.3f && OnlyOnce1 == 1 && OnlyOnce2 == 0){
					((Animation) EndAnim.GetComponent(typeof(Animation))).Play("FADE_OUT");
					((LetaloScript) Letalo.GetComponent(typeof(LetaloScript))).Finished();
				
					OnlyOnce2 = 1;
				}
		}
	}
	
	public virtual void AutoPilot1 (){
		((MainCameraScript) MainCamera.GetComponent(typeof(MainCameraScript))).EndReached();
		((SecondaryPointerScript) SecondaryPointer.GetComponent(typeof(SecondaryPointerScript))).GearDown();
		((LetaloScript) Letalo.GetComponent(typeof(LetaloScript))).EndOfGameReached();
		curveX1 = AnimationCurve.EaseInOut(0, transform.position.x, 1, 3132);
		curveY1 = AnimationCurve.EaseInOut(0, transform.position.y, 1, 1.2f);
		curveZ1 = AnimationCurve.EaseInOut(0, transform.position.z, 1, 10);
		ThisAnim = EndAnim.animation.clip;
		ThisAnim.ClearCurves();
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.x", curveX1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.y", curveY1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.z", curveZ1);
		EndAnim.animation.Play();
		WinningAudioSource.Play();
	}
	
	public virtual void AutoPilot2 (){
		// From 0.1 s on, this lowers the plane factor by 0.012 every 0.1 s down to a floor of 0.2.
		// Starting from 1, that takes about 67 ticks, or roughly 6.7 s.
		InvokeRepeating("LetaloSpeedSet", 0.1f, 0.1f);
		curveX1 = AnimationCurve.EaseInOut(0, transform.position.x, 3, 3140);
		curveY1 = AnimationCurve.EaseInOut(0, transform.position.y, 3, 1.2f);
		curveZ1 = AnimationCurve.EaseInOut(0, transform.position.z, 3, 10);
		ThisAnim = ((Animation)EndAnim.GetComponent(typeof(Animation))).clip;
		ThisAnim.ClearCurves();
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.x", curveX1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.y", curveY1);
		ThisAnim.SetCurve("", typeof(Transform), "localPosition.z", curveZ1);
		EndAnim.animation.Play();
		
	}
	
	public virtual void SpeedSet (){
		// Each tick removes 0.05, so from 1 the factor reaches 0 after roughly twenty ticks of 0.4
		// s. Once the factor goes below 0 it is clamped to 0 and the timer cancels itself, though
		// the scenery and camera still receive this last value.
		xSpeed -= 0.05f;
		if (xSpeed < 0){
			xSpeed = 0.0f;
			CancelInvoke("SpeedSet");
		}
		((grassScript) grassA.GetComponent(typeof(grassScript))).SpeedAdjust(xSpeed);
		((grassScript) grassB.GetComponent(typeof(grassScript))).SpeedAdjust(xSpeed);
		((grass1Script) grass1A.GetComponent(typeof(grass1Script))).SpeedAdjust(xSpeed);
		((grass1Script) grass1B.GetComponent(typeof(grass1Script))).SpeedAdjust(xSpeed);
		((grass2Script) grass2A.GetComponent(typeof(grass2Script))).SpeedAdjust(xSpeed);
		((grass2Script) grass2B.GetComponent(typeof(grass2Script))).SpeedAdjust(xSpeed);
		((grass3Script) grass3A.GetComponent(typeof(grass3Script))).SpeedAdjust(xSpeed);
		((grass3Script) grass3B.GetComponent(typeof(grass3Script))).SpeedAdjust(xSpeed);
		((grass4Script) grass4A.GetComponent(typeof(grass4Script))).SpeedAdjust(xSpeed);
		((grass4Script) grass4B.GetComponent(typeof(grass4Script))).SpeedAdjust(xSpeed);
		((grass5Script) grass5A.GetComponent(typeof(grass5Script))).SpeedAdjust(xSpeed);
		((grass5Script) grass5B.GetComponent(typeof(grass5Script))).SpeedAdjust(xSpeed);
		((MainCameraScript) MainCamera.GetComponent(typeof(MainCameraScript))).SpeedAdjust(xSpeed);
	}
	
	public virtual void LetaloSpeedSet (){
		xSpeedLetalo -=  0.012f;
		if (xSpeedLetalo < 0.2f){
			xSpeedLetalo=0.2f;
			CancelInvoke("LetaloSpeedSet");
		}
		((LetaloScript) Letalo.GetComponent(typeof(LetaloScript))).LetaloSpeedSet(xSpeedLetalo);
	}
		
	/// <summary>
	/// This cancels SpeedSet and LetaloSpeedSet, sets both factors back to 1, and clears every
	/// flag, so the sequence can start again from AutoPilot.
	/// </summary>
	public virtual void Restart (){
		CancelInvoke("SpeedSet");
		CancelInvoke("LetaloSpeedSet");
		OnlyOnce = 0;
		OnlyOnce1 = 0;
		OnlyOnce2 = 0;
		xSpeed  = 1;
		xSpeedLetalo  = 1;
		OnlyOnceStart = 0;
	}

	public virtual void Main (){}
}
