/*
 * Holds no behaviour beyond an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class EndGameLetaloScript : MonoBehaviour
{
	
	
	



	public virtual void Main (){}
}
