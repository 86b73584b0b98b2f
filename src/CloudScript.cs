using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CloudScript : MonoBehaviour
{
	public GameObject MainCamera;

	public float cloudAlpha = 1;

	public virtual void Start()
	{
		MainCamera = GameObject.Find("Main Camera");
		InvokeRepeating("CheckCamera", 1, 1);
	}

	public virtual void CheckCamera()
	{
		if (!(MainCamera.transform.position.x <= transform.position.x + 15))
		{
			Destroy(gameObject);
		}
	}

	public virtual void Transparent(object Alpha)
	{
		cloudAlpha = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Alpha);
		object alpha = Alpha;
		Color color = renderer.material.color;
		float num = default(float);
		renderer.material.color = new Color(color.r, color.g, color.b, num = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(alpha));
	}
}
