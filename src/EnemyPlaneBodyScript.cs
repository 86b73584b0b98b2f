using UnityEngine;

[System.Serializable]
public class EnemyPlaneBodyScript : MonoBehaviour
{
	public int startSpin;
	public int Switch;
	
	public virtual void FixedUpdate()
	{
		if (startSpin == 1) {
			float temppp = transform.localRotation.eulerAngles.z + 2;
			Quaternion ppp = transform.localRotation;
			Vector3 PP = ppp.eulerAngles;
			PP.z = temppp;
			ppp.eulerAngles = PP;
			transform.localRotation = ppp;
		}
		if (startSpin == 0 && Switch == 1) {
			int temppp = 270;
			Quaternion ppp2 = transform.localRotation;
			Vector3 ppp = ppp2.eulerAngles;
			ppp.z = temppp;
			ppp2.eulerAngles = ppp;
			transform.localRotation = ppp2;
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
