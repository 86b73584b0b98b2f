/*
 * Rolls the object about its local z axis by 2 degrees per fixed step while spinning. StopSpin
 * sets Switch, so the next step snaps the roll to 270 degrees once and then clears Switch.
 */
using UnityEngine;

[System.Serializable]
public class EnemyPlaneBodyScript : MonoBehaviour
{
	public int startSpin;
	public int Switch;
	
	public virtual void FixedUpdate()
	{
		if (startSpin == 1) {
			Quaternion localRot = transform.localRotation;
			Vector3 localEuler = localRot.eulerAngles;
			localEuler.z = transform.localRotation.eulerAngles.z + 2;
			localRot.eulerAngles = localEuler;
			transform.localRotation = localRot;
		}
		if (startSpin == 0 && Switch == 1) {
			Quaternion localRot = transform.localRotation;
			Vector3 localEuler = localRot.eulerAngles;
			localEuler.z = 270;
			localRot.eulerAngles = localEuler;
			transform.localRotation = localRot;
			Switch = 0;
		}
	}
	
	public virtual void StartSpin()
	{
		startSpin = 1;
	}
	
	public virtual void StopSpin()
	{
		startSpin = 0;
		Switch = 1;
	}
}
