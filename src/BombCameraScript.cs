using UnityEngine;

[System.Serializable]
public class BombCameraScript : MonoBehaviour
{
	public int bombNr;
	public int following;
	public Quaternion CameraRotation;

	// The camera rides on its bomb (a child of the bomb prefab) and keeps its own view while the bomb turns.
	public virtual void BombCameraControl(int BombNr)
	{
		bombNr = BombNr;
		// The view is taken once, when the bomb gets its number.
		CameraRotation = transform.rotation;
		following = 1;
	}

	public virtual void Update()
	{
		// Until BombCameraControl runs, following is 0 and the camera turns with the bomb.
		if (following == 1)
		{
			transform.rotation = CameraRotation;
		}
	}
}
