/*
 * Destroys a cloud once the main camera's X is more than 15 units past it, checking every second,
 * and sets the cloud's material alpha on request.
 */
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
		// The boxed float is stored and applied as the material color's alpha, keeping its red,
		// green and blue.
		cloudAlpha = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Alpha);
		Color color = renderer.material.color;
		renderer.material.color = new Color(color.r, color.g, color.b, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Alpha));
	}
}
